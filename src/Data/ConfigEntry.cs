using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using App.Resources;

namespace Data
{
    /// <summary>
    /// Beinhaltete Einstellungen zu Exceldaten
    /// </summary>
    public class ConfigEntry
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string wertname;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string wertspalte;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string wert;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string beschreibung;

        /// <summary>
        /// A cache shared by all callers, loaded on the first read of Liste.
        /// </summary>
        static List<ConfigEntry> _liste;

        /// <summary>
        /// Name des Wertes.
        /// </summary>
        [Key]
        public string WertName
        {
            get => wertname;
            set => wertname = value;
        }
        /// <summary>
        /// Name der zuzuordnenden Eigenschaft.
        /// </summary>
        [Key]
        public string WertSpalte
        {
            get => wertspalte; set => wertspalte = value;
        }
        /// <summary>
        /// Der Wert der Spalte
        /// </summary>
        [Key]
        public string Wert
        {
            get => wert; set => wert = value;
        }
        /// <summary>
        /// Wird die Zuordnung akzeptiert?
        /// </summary>
        public bool akzeptiert
        {
            // Every assignment saves immediately, even when the value is unchanged. The three key
            // properties must already be set.
            get => _akteptiert; set { _akteptiert = value; Save(); }
        }
        /// <summary>
        /// Beschreibung - optional
        /// </summary>
        public string Beschreibung
        {
            get => beschreibung; set => beschreibung = value;
        }

        bool _akteptiert = false;

        /// <summary>
        /// Ruft die Liste liste der Spaltenzuordnungen auf.
        /// Liest die Liste befülltt die Liste und überschreibt die bestehende.
        /// </summary>
        public static List<ConfigEntry> Liste { get => _liste ?? (_liste = DataMapper.QueryList<ConfigEntry>(StringTable.LookupString3236())); set => _liste = value; }

        /// <summary>
        /// Schreibt  oder Überschreibt einen Eintrag
        /// </summary>
        public void Save()
        {
            // An upsert keyed on all three [Key] columns. A match updates only akzeptiert and
            // Beschreibung. The @-names match this entry's property names.
            string t = "Merge into xlszuordnungen as T using(select @WertName as WertName,@WertSpalte as WertSpalte,@Wert as Wert) as S on S.WertName = T.WertName and S.WertSpalte = T.WertSpalte and S.Wert = T.Wert " +
                "when not matched then insert(WertName, WertSpalte, Wert, akzeptiert, Beschreibung) values(S.WertName, S.WertSpalte, S.Wert, @akzeptiert, @Beschreibung) when matched then update set akzeptiert = @akzeptiert,Beschreibung = @Beschreibung ; ";
            Database2.Execute(t, this);
        }

        /// <summary>
        /// Löscht den aktuellen Datensatz
        /// </summary>
        public void Delete()
        {
            // Reading Liste may load it first. Remove compares references, so only the instance
            // held in Liste is removed.
            Database2.ExecuteWithLog("delete from xlszuordnungen where WertName = @WertName and WertSpalte = @WertSpalte and Wert = @Wert;", new { WertName, WertSpalte, Wert });
            Liste.Remove(this);
        }

        /// <summary>
        /// Sucht den Eintrag in der Liste.
        /// Wenn nichts gefunden wird, wird ein neuer Eintrag mit den übergeben Werte geschrieben.
        /// </summary>
        public static ConfigEntry GetOrCreate(string wertname, string wertspalte, string wert, string beschreibung = null)
        {
            // == compares ordinally and is case-sensitive. A null argument matches only a null
            // value.
            ConfigEntry m = ConfigEntry.Liste.FirstOrDefault(f => f.WertName == wertname && f.WertSpalte == wertspalte && f.Wert == wert);
            if (m == null)
            {
                // Keep WertName, WertSpalte, Wert and Beschreibung ahead of akzeptiert. Its setter
                // writes the row at once.
                m = new ConfigEntry() { WertName = wertname, WertSpalte = wertspalte, Wert = wert, Beschreibung = beschreibung, akzeptiert = false };
                ConfigEntry.Liste.Add(m);
            }
            return m;
        }
    }
} 
