using App.SerialNumbers;
using Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using App.Resources;
using Grids;

namespace App.Entities
{
    /// <summary>
    /// One access group row with name, description and rights code.
    /// </summary>
    public class AccessGroup : EntityBase
    {

        private int id;
        private string name1;
        private string beschreibung;
        private string code;


        [System.ComponentModel.DataAnnotations.Key]
        public int GruppenID
        {
            get { return id; }
            // Even the key goes through SetField, like the other properties.
            set { SetField(ref id, value, StringTable.GruppenIdText()); }
        }
        /// <summary>
        /// Bezeichnung der Gruppe
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "Die GruppenName darf nicht größer als 20 Zeichen sein")]
        public string GruppenName
        {
            get { return name1; }
            set { SetField(ref name1, value, StringTable.GetLiteral4589()); }
        }

        /// <summary>
        /// Beschreibung der Gruppe
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(250, ErrorMessage = "Die Beschreibung darf nicht größer als 250 Zeichen sein")]
        public string Beschreibung
        {
            get { return beschreibung; }
            set { SetField(ref beschreibung, value, StringTable.GetLiteral4590()); }
        }

        /// <summary>
        /// Rechtecode in Binärform
        /// </summary>
        public string RechteCode
        {
            get { return code; }
            set { SetField(ref code, value, StringTable.RechteCodeText()); }
        }

        /// <summary>
        /// DBase Methode zum Hinzufügen bzw. Aktualisieren einer Gruppe
        /// </summary>
        public void Save()
        {
            // Runs the command with this group's properties as parameters.
            Database2.Execute(StringTable.GetString7061(), this);
        }

        /// <summary>
        /// DBase Methode zum Löschen einer Gruppe
        /// </summary>
        public void Delete()
        {
            Database2.Execute(StringTable.GetString7062(), this);
        }

        /// <summary>
        /// Gibt zurück alle Gruppen 
        /// </summary>
        /// <returns></returns>
        public static BindingList<AccessGroup> LoadAll()
        {
            // Each call queries the table again and returns a new list; Liste is not changed.
            return DataMapper.QueryBindingList<AccessGroup>(StringTable.GetString7063());
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static BindingList<AccessGroup> _liste;
        /// <summary>
        /// Verweis auf alle Gruppenbezeichnungen
        /// </summary>
        static BindingList<AccessGroup> Liste
        {
            get { return _liste; }
            set { _liste = value; }
        }
        /// <summary>
        /// Es wird die Gruppenbezeichnung durch die ID abgerufen.
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>Systeminterne Bezeichnung der Gruppe</returns>
        public static AccessGroup FindById(int id)
            {
            // Returns null when no group has this id; with duplicates the first one wins.
            return Liste.FirstOrDefault(e => e.GruppenID == id);
        }
    }
}
