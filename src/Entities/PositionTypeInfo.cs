/*
 * Holds the catalogue of position types, each keyed by a single char and carrying a name. Liste
 * loads the whole set once through Core.ListLoader.ToObjectList and caches it in a static field.
 * FindByPositionType then searches that cache linearly.
 */
namespace Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;

    public class PositionTypeInfo : Core.EntityBase
    {

        private char typ;

        /// <summary>
        /// Die PositionsTyp
        /// </summary>
        [Key]
        [MaxLength(1, ErrorMessage = "Der Typ darf nicht größer als 1 Zeichen sein")]
        public char PositionTyp
        {
            get
            {
                return this.typ;
            }
            set
            {
                this.SetField(ref this.typ, value, App.Text.StringTable.GetText141());
            }
        }



        private string name;

        /// <summary>
        /// Die PositionsTypBezeichnung
        /// </summary>
        [MaxLength(20, ErrorMessage = "Der Name darf nicht größer als 20 Zeichen sein")]
        public string PositionTypName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.SetField(ref this.name, value, App.Text.StringTable.GetString6645());
            }
        }




        public static PositionTypeInfo FindByPositionType(char Code)
        {
            // Returns null when no entry has that char. For example, FindByPositionType('Z') on a
            // list without a 'Z' entry returns null.
            return Liste.Where(f => f.PositionTyp == Code).FirstOrDefault();
        }

        public static List<PositionTypeInfo> Liste
        {
            get
            {
                // Loading happens only on the first read; assigning null through the setter makes
                // the next read load again.
                if (liste == null)
                {
                    liste = Core.ListLoader.ToObjectList<PositionTypeInfo>(App.Text.StringTable.GetString6646());

                }


                return liste;
            }

            set { liste = value; }
        }

        private static List<PositionTypeInfo> liste;


    }
}
