/*
 * Models a quantity taken from a source record (aus_id) into a target document (VorgangsID); the
 * two IDs together form the key. gruppen_id, Menge, Offen and MengeBasis hold the figures. The
 * Menge and Offen setters both rerun SyncErrors, so the validation error on Menge tracks whichever
 * of the two changes last. FromRow and FromRowBasic build instances from query rows and Create
 * builds them from plain values; BuildSaveCommand binds the mapped fields into a command. The
 * global alias makes ImportItem another name for this class throughout the project.
 */
global using ImportItem = App.Entities.DocumentAllocation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using App.Controls;
using App.Resources;
using Data;

namespace App.Entities
{
    public class DocumentAllocation : EntityBase
    {
        #region VorgangsID
        int vorgangsid;
        [Key]
        public int VorgangsID { get => vorgangsid; set => SetField(ref vorgangsid, value, StringTable.VorgangsID()); }
        #endregion

        #region aus_id
        int ausid;
        [Key]
        public int aus_id { get => ausid; set => SetField(ref ausid, value, StringTable.AusId()); }
        #endregion

        #region gruppen_id
        int gruppe;
        public int gruppen_id { get => gruppe; set => SetField(ref gruppe, value, StringTable.GruppenId()); }
        #endregion

        #region Menge
        float menge;

        public float Menge
        {
            get => menge;
            set
            {
                // SyncErrors runs only when SetField reports a change, so assigning the same value
                // again leaves the error list as it is.
                if (SetField(ref menge, value, StringTable.Menge()))
                {
                    SyncErrors();
                }
            }
        }
        /// <summary>
        /// Removes the Menge error first, then adds one error for each broken rule: Menge above
        /// Offen, or Menge below zero. Example: Menge 5 with Offen 3 gives the over-limit message
        /// formatted with 5 and 3. Menge -1 with Offen -2 breaks both rules and gets both errors.
        /// </summary>
        void SyncErrors()
        {
            RemoveError(StringTable.Menge());
            if (Menge > Offen)
            {
                AddError(StringTable.Menge(), string.Format(StringTable.GetString7244(), Menge, Offen));
            }
            if (Menge < 0)
            {
                AddError(StringTable.Menge(), StringTable.GetString7245());
            }
        }
        #endregion

        #region Offen
        /// <summary>
        /// Upper bound for Menge. Its setter also calls SyncErrors, so raising Offen can clear an
        /// error on Menge.
        /// </summary>
        float max;
        public float Offen
        {
            get => max;
            set
            {
                if (SetField(ref max, value, StringTable.CachedString3549()))
                {
                    SyncErrors();
                }
            }
        }
        #endregion

        #region MengeBasis
        float basis;
        public float MengeBasis { get => basis; set => SetField(ref basis, value, StringTable.GetString7246()); }
        #endregion

        #region abschliessen
        bool abschl;
        public bool abschliessen { get => abschl; set => SetField(ref abschl, value, StringTable.CachedString3550()); }
        #endregion

        #region belegarchivieren
        bool dgvResult;
        public bool belegarchivieren { get => dgvResult; set => SetField(ref dgvResult, value, StringTable.CachedString3609()); }
        #endregion

        /// <summary>
        /// NotMapped flag; FromRow sets it to true, while Create leaves it false.
        /// </summary>
        bool wand;
        [NotMapped]
        public bool wandeln { get => wand; set => SetField(ref wand, value, StringTable.CachedString3551()); }

        /// <summary>
        /// NotMapped. FromRowBasic fills it from the row's Id column, while FromRow resets it to 0
        /// and moves that Id into aus_id.
        /// </summary>
        int _id = 0;
        [NotMapped]
        public int id { get => _id; set => SetField(ref _id, value, StringTable.Id()); }

        #region ausVorgangsID
        int ausvorgangsid;
        [NotMapped]
        public int ausVorgangsID { get => ausvorgangsid; set => SetField(ref ausvorgangsid, value, StringTable.GetString7247()); }
        #endregion

        /// <summary>
        /// The display-only values below use plain setters without SetField, so changing them
        /// raises no change notification, and none of them are bound for saving.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ausVorgangsNr;
        [NotMapped]
        public string ausVorgangsNr { get => _ausVorgangsNr; set => _ausVorgangsNr = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ausVorgangsArt;
        [NotMapped]
        public string ausVorgangsArt { get => _ausVorgangsArt; set => _ausVorgangsArt = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ausVorgangsArtCode;
        [NotMapped]
        public int ausVorgangsArtCode { get => _ausVorgangsArtCode; set => _ausVorgangsArtCode = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ArtikelNr;
        [NotMapped]
        public string ArtikelNr { get => _ArtikelNr; set => _ArtikelNr = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Artikeltext;
        [NotMapped]
        public string Artikeltext { get => _Artikeltext; set => _Artikeltext = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _AuftragsID;
        [NotMapped]
        public int AuftragsID { get => _AuftragsID; set => _AuftragsID = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AuftragsNr;
        [NotMapped]
        public string AuftragsNr { get => _AuftragsNr; set => _AuftragsNr = value; }

        /// <summary>
        /// Builds the save command for this allocation; the command is not executed. Amounts
        /// are bound as Float and the two flags as Bit.
        /// </summary>
        public void BuildSaveCommand()
        {
            // Only the eight mapped fields are bound; wandeln, id and the display values are left
            // out.
            string sql = StringTable.GetString7248();

            SqlCommand cmd = new SqlCommand(sql);

            cmd.Parameters.AddRange(new[] {
                new SqlParameter(StringTable.VorgangsID(), VorgangsID),
                new SqlParameter(StringTable.AusId(), aus_id),
                new SqlParameter(StringTable.GruppenId(), gruppen_id),
               new SqlParameter(StringTable.Menge(), System.Data.SqlDbType.Float) { Value  = Menge},
                new SqlParameter(StringTable.CachedString3549(), System.Data.SqlDbType.Float) { Value = Offen },
                new SqlParameter(StringTable.GetString7246(), System.Data.SqlDbType.Float) { Value = MengeBasis },
                new SqlParameter(StringTable.CachedString3550(), System.Data.SqlDbType.Bit) { Value = abschliessen },
                new SqlParameter(StringTable.CachedString3609(), System.Data.SqlDbType.Bit) { Value = belegarchivieren }
            });
        }

        /// <summary>
        /// Reads a source row into an allocation that can then be linked to a target. The row's Id
        /// becomes aus_id and its VorgangsID becomes ausVorgangsID, while VorgangsID itself stays 0
        /// for the caller to set.
        /// </summary>
        public static DocumentAllocation FromRow(DataRow dr)
        {
            // FromRowBasic fills the shared columns first; the lines below overwrite several of
            // them with values from other columns.
            var model = FromRowBasic(dr);

            model.id = 0;
            model.aus_id = DataRowReader.GetValue(dr, StringTable.Id(), 0);
            model.gruppen_id = DataRowReader.GetValue(dr, StringTable.GruppenId(), 0);
            // Menge comes from a different column than in FromRowBasic and replaces that value. It
            // is set before Offen, so an over-limit error can appear here and is rechecked when
            // Offen is assigned.
            model.Menge = (float)DataRowReader.GetValue(dr, StringTable.CachedString3548(), 0.0);
            model.Offen = (float)DataRowReader.GetValue(dr, StringTable.CachedString3549(), 0.0);
            model.MengeBasis = (float)DataRowReader.GetValue(dr, StringTable.GetString7246(), 0.0);

            model.ausVorgangsID = DataRowReader.GetValue(dr, StringTable.VorgangsID(), 0);
            model.ausVorgangsNr = DataRowReader.GetValue(dr, StringTable.VorgangsNr(), StringTable.Empty());
            model.ausVorgangsArt = DataRowReader.GetValue(dr, StringTable.VorgangsArt(), StringTable.Empty());
            model.ausVorgangsArtCode = DataRowReader.GetValue(dr, StringTable.VorgangsArtCode(), 0);
            model.AuftragsID = DataRowReader.GetValue(dr, StringTable.CachedString4468(), 0);
            model.AuftragsNr = DataRowReader.GetValue(dr, StringTable.AuftragsNr(), StringTable.Empty());
            model.ArtikelNr = DataRowReader.GetValue(dr, StringTable.ArtikelNr(), StringTable.Empty());
            // Artikeltext likewise comes from a different column than the one FromRowBasic reads.
            model.Artikeltext = DataRowReader.GetValue(dr, StringTable.GetCachedString875(), StringTable.Empty());

            // Both flags fall back to true through the default passed to GetValue.
            model.abschliessen = DataRowReader.GetValue(dr, StringTable.CachedString3550(), true);
            model.belegarchivieren = DataRowReader.GetValue(dr, StringTable.CachedString3609(), true);

            model.wandeln = true;
            return model;
        }

        /// <summary>
        /// Fills id from the row's Id, fixes aus_id at 0, and reads Menge, the article fields and
        /// the source document fields. Offen is not read and stays 0, so SyncErrors flags any
        /// positive Menge.
        /// </summary>
        public static DocumentAllocation FromRowBasic(DataRow dr)
        {
            DocumentAllocation model = new DocumentAllocation
            {
                id = DataRowReader.GetValue(dr, StringTable.Id(), 0),
                aus_id = 0,
                Menge = (float)DataRowReader.GetValue(dr, StringTable.Menge(), 0.0),

                ArtikelNr = DataRowReader.GetValue(dr, StringTable.ArtikelNr(), StringTable.Empty()),
                Artikeltext = DataRowReader.GetValue(dr, StringTable.Artikelname(), StringTable.Empty()),

                ausVorgangsID = DataRowReader.GetValue(dr, StringTable.VorgangsID(), 0),
                ausVorgangsNr = DataRowReader.GetValue(dr, StringTable.VorgangsNr(), StringTable.Empty()),
                ausVorgangsArt = DataRowReader.GetValue(dr, StringTable.VorgangsArt(), StringTable.Empty()),
                ausVorgangsArtCode = DataRowReader.GetValue(dr, StringTable.VorgangsArtCode(), 0)
            };
            return model;
        }

        /// <summary>
        /// Builds an unsaved allocation from plain values, with Bezahlt becoming Menge. The
        /// initializer sets Menge before Offen. With Bezahlt 4 and Offen 10, Menge 4 first fails
        /// against Offen 0; setting Offen to 10 then reruns SyncErrors, and neither rule adds an
        /// error.
        /// </summary>
        public static DocumentAllocation Create(int Vorgang, int Aus_id, int Gruppe, float Bezahlt, float Offen, float MengeBasis, bool abschliessen = true, bool beleg_archivieren = true)
        {
            DocumentAllocation model = new DocumentAllocation
            {
                VorgangsID = Vorgang,
                aus_id = Aus_id,
                gruppen_id = Gruppe,
                Menge = Bezahlt,
                Offen = Offen,
                MengeBasis = MengeBasis,
                abschliessen = abschliessen,
                belegarchivieren = beleg_archivieren
            };
            return model;
        }
    }
}
