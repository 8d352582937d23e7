global using UnitDialog = Entities.UnitForm;
using System.ComponentModel;
using AddressEditor;

namespace Entities
{
    /// <summary>
    /// Units: lists, adds, edits and saves MeasureUnit.EinheitenListe.
    /// </summary>
    public class UnitForm : ListEditForm<MeasureUnit>
    {
        public UnitForm(BindingList<MeasureUnit> liste) : base(liste, () => MeasureUnit.Create(), MeasureUnit.SaveAll, MeasureUnit.Reload) { }

        /// <summary>Over the stored unit list.</summary>
        public UnitForm() : this(MeasureUnit.EinheitenListe) { }
    }
}
