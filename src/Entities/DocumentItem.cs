/*
 * Represents one row of table EK, linking a parent (ParentId, column MCODE) to an article code
 * together with a position, a quantity and a remark. Save writes one row through a stored
 * procedure, and a new row takes over the id that the procedure returns. SaveChildren deletes
 * removed rows, then saves the list ordered by RecLevel and points children of newly inserted rows
 * at their real ids. LoadByParentId reads all rows of one parent.
 */
using App.Archiving;
namespace Entities
{
    using App;
    using App.Core;
    using Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class DocumentItem : EntityBase
    {
        #region Klasse

        /// <summary>
        /// New rows start with a quantity of 1.
        /// </summary>
        private decimal menge = 1;
        #endregion

        #region Spalten

        private int id;
        private string typ;
        private int mcode;
        private int scode;
        private int pos;
        private string bem;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _reclevel;
        private Article art;

        [Key]
        public new int Id { get => id; set => SetProperty(ref id, value, "@Id"); }

        [MaxLength(2, ErrorMessage = @"Der Typ darf nicht größer als 2 Zeichen (AR, ST) sein")]
        public string Typ { get => typ; set => SetProperty(ref typ, value, "@Typ"); }

        public int ParentId { get => mcode; set => SetProperty(ref mcode, value, "@MCode"); }
        public int ArtikelCode { get => scode; set => SetProperty(ref scode, value, "@SCode"); }
        public int Position { get => pos; set => SetProperty(ref pos, value, "@Position"); }
        public decimal Menge { get => menge; set => SetProperty(ref menge, value, "@Menge"); }
        public string Bemerkung { get => bem; set => SetProperty(ref bem, value, "@Bem"); }
        /// <summary>
        /// RecLevel is neither passed to SetProperty nor saved. It only orders the rows in
        /// SaveChildren, which must save a parent before its children for the id rewiring to reach
        /// them.
        /// </summary>
        public int RecLevel { get => _reclevel; set => _reclevel = value; }

        /// <summary>
        /// Loaded from EJ by ArtikelCode on the first read and then cached. A later change to
        /// ArtikelCode does not reload it.
        /// </summary>
        public Article Artikel { get => art ?? (art = ListLoader.ToObject<Article>(@"SELECT * FROM EJ WHERE ArtikelNr=" + this.ArtikelCode)); set => art = value; }

        #endregion


        #region Publics


        public void Save()
        {
            const string query = @"EXEC [dbo].[basisPLAN_Stueckliste_iu] @Id,@Typ,@MCode,@SCode,@Position,@Menge,@Bem";


            SqlCommand command = new SqlCommand(query);

            command.Parameters.AddIntParameter("@Id", this.Id);
            command.Parameters.AddSizedParameter("@Typ", 3, this.Typ, SqlDbType.NVarChar);
            command.Parameters.AddIntParameter("@MCode", this.ParentId);
            command.Parameters.AddIntParameter("@SCode", this.ArtikelCode);
            command.Parameters.AddIntParameter("@Position", this.Position);
            command.Parameters.AddDecimalParameter("@Menge", this.Menge);
            command.Parameters.AddParameterWithDefault("@Bem", SqlDbType.NVarChar, this.Bemerkung);

            var id = AppState.Sql.QueryCommandValue<int>(command);

            // Only rows with an Id of zero or below take over the returned id; rows that already
            // have an id keep it.
            if (this.Id <= 0) this.Id = id;

        }

        public static void SaveChildren(List<DocumentItem> list, List<int> toDeleteOfEK, int EKid  )
        {
            if (toDeleteOfEK.Count > 0)
            {
                foreach (var id in toDeleteOfEK)
                    AppState.Sql.ExecuteQualified($"DELETE FROM EK WHERE ID = {id}", "");
            }


            // A list of exactly one row first deletes every EK row whose VORGANGSID equals EKid.
            if (list.Count() == 1)
            {
                AppState.Sql.ExecuteQualified($"DELETE FROM EK WHERE VORGANGSID = {EKid}", "");
            }



            foreach (var x in list.OrderBy(x => x.RecLevel))
            {
                if (x.Id > 0)
                {
                    x.Save();
                }
                else
                {
                    // The temporary id is kept so that children still pointing at it can move to
                    // the new id. For example, a new parent with Id -1 that is saved as 57 makes
                    // every row with ParentId -1 point to 57 before those rows are saved.
                    int tempId = x.Id;
                    x.Save();

                    foreach (var reclevel in list.Where(a => a.ParentId == tempId)) reclevel.ParentId = x.Id;
                }
            }
        }

        /// <summary>
        /// Rows are matched on MCODE, the column that ParentId maps to.
        /// </summary>
        public static List<DocumentItem> LoadByParentId(int parentId) => ListLoader.ToObjectList<DocumentItem>("SELECT * FROM EK WHERE MCODE = {0}".FormatWith(parentId));


        #endregion

     
    }


 

}
