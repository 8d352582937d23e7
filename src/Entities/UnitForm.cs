global using UnitDialog = Entities.UnitForm;
using System.ComponentModel;
using AddressEditor;

namespace Entities
{
    /// <summary>
    /// Units: lists, adds, edits and saves MeasureUnit.EinheitenListe; a unit leaves the list once
    /// MeasureUnit.ConfirmDelete has deleted it.
    /// </summary>
    public class UnitForm : ListEditForm<MeasureUnit>
    {
        public UnitForm(BindingList<MeasureUnit> liste) : base(liste, () => MeasureUnit.Create(), MeasureUnit.SaveAll, MeasureUnit.Reload, u => u.ConfirmDelete()) { }

        /// <summary>Over the stored unit list.</summary>
        public UnitForm() : this(MeasureUnit.EinheitenListe) { }
    }
}
