/*
 * Holds the output profiles as a static, lazily loaded BindingList and writes every profile back
 * through one statement text taken from StringTable. While the user edits, the isDefault setter
 * moves the default: turning it on for one profile clears it on the other defaults in Liste, and
 * turning it off is refused with a toast. The static IsLoading flag is set while the list is
 * loaded or reloaded, so isDefault then takes values directly without that logic. Active profiles
 * are bound to combo boxes by Code and Bezeichnung.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using Core;

namespace Entities
{
    /// <summary>
    /// Stammdaten-Klasse für Ausgabeprofile.
    /// </summary>
    public class OutputProfile : EntityBase
    {
        #region Stamm-Properties
        private int ecode;
        private string name;
        private string profil;
        private string filetyp;
        private string profiltyp;
        private bool active;
        private string bez;
        private string pfix;

        /// <summary>
        /// Schlüssel
        /// </summary>
        [Key]
        public int Code { get => ecode; private set => SetProperty(ref ecode, value); }

        /// <summary>
        /// PDF24 Typ
        /// </summary>
        [MaxLength(50, ErrorMessage = "Der PDF24 Typ darf maximal 50 Zeichen lang sein.")]
        public string PDF24 { get => name; set => SetProperty(ref name, value); }

        /// <summary>
        /// Profil
        /// </summary>
        [MaxLength(50, ErrorMessage = "Der PDF24 Typ darf maximal 50 Zeichen lang sein.")]
        public string Profil { get => profil; private set => SetProperty(ref profil, value); }

        /// <summary>
        /// Filetyp
        /// </summary>
        [MaxLength(3, ErrorMessage = "Der FileTyp darf maximal 3 Zeichen lang sein.")]
        public string FileTyp { get => filetyp; private set => SetProperty(ref filetyp, value); }

        /// <summary>
        /// Profiltyp
        /// </summary>
        [MaxLength(50, ErrorMessage = "Der Profiltyp darf maximal 50 Zeichen lang sein.")]
        public string Profiltyp { get => profiltyp; private set => SetProperty(ref profiltyp, value); }

        /// <summary>
        ///     Gruppe ist aktiv
        /// </summary>
        public bool aktiv { get => active; private set => SetProperty(ref active, value); }

        /// <summary>
        /// Prozess-Bezeichnung
        /// </summary>
        [MaxLength(60, ErrorMessage = "Der Bezeichnung darf maximal 60 Zeichen lang sein.")]
        public string Bezeichnung { get => bez; set => SetProperty(ref bez, value); }

        /// <summary>
        /// Dateiname-Prefix (z.B. validierung_)
        /// </summary>
        [MaxLength(20, ErrorMessage = "Der Prefix darf maximal 20 Zeichen lang sein.")]
        public string Prefix { get => pfix; set => SetProperty(ref pfix, value); }

        #endregion Stamm-Properties
        #region Other-Properties

        /// <summary>
        ///     Gruppe ist die Standardgruppe.
        /// </summary>
        public bool isDefault
        {
            get => isdefault;
            set
            {
                // While IsLoading is set, the value is stored without notifications or the
                // switching rules, so loaded data is taken as it is.
                if (IsLoading)
                {
                    isdefault = value;
                }
                else
                {
                    // A default profile cannot be switched off directly: the toast is shown and
                    // the field stays true. The default moves only by setting another profile to
                    // true.
                    if ((isdefault) && (!value))
                    {
                        ToastService.Show(StringTable.GetDefaultProfileTitle(), StringTable.GetDefaultProfileMessage(), null, 5000);
                    }
                    else if (isdefault != value)
                    {

                        if (value)
                        {
                            // Example: A is the default and B is set to true. A gets false,
                            // HasChanges and a change notification, then B becomes true. Reading
                            // Liste here sets and clears IsLoading again.
                            foreach (OutputProfile qe in Liste.Where(IsDefaultTrue))
                            {
                                qe.isdefault = false;
                                qe.HasChanges = true;
                                qe.OnPropertyChanged(nameof(isDefault));
                            }
                        }

                        this.SetProperty(ref isdefault, value, nameof(isDefault));
                    }
                }
            }
        }
        #endregion Other-Properties
        #region Static-Properties

        /// <summary>
        /// Static, so it applies to every instance at once. The Liste getter and Reload set it
        /// around loading.
        /// </summary>
        private static bool IsLoading { get; set; }

        private static BindingList<OutputProfile> liste;
        public static BindingList<OutputProfile> Liste
        {
            get
            {
                // IsLoading is set on every read, also when the list is already loaded, and is
                // reset before returning.
                IsLoading = true;
                if (liste == null) liste = ListLoader.LoadBindingList<OutputProfile>(StringTable.GetString6433());
                IsLoading = false;
                return liste;
            }
            set
            {
                liste = value;
            }
        }

        /// <summary>
        /// Takes the stored profiles into the same Liste instance again, dropping unsaved edits.
        /// </summary>
        public static void Reload()
        {
            // Keeps any isDefault assignments made during the copy away from the switching rules.
            // The copy goes into the liste field, not through the Liste getter.
            IsLoading = true;
            ListSynchronizer.CopyInto(ListLoader.LoadBindingList<OutputProfile>(StringTable.GetString6433()), liste);
            IsLoading = false;
        }

        private static AddressEditor.ProfileForm _form;
        /// <summary>
        /// One form instance is created on first use and returned on every later read.
        /// </summary>
        public static AddressEditor.ProfileForm GetForm => _form ?? (_form = new AddressEditor.ProfileForm());

        #endregion Static-Properties
        public static void SaveAll()
        {
            // Every profile is sent, whether or not it changed.
            foreach (OutputProfile description in Liste) description.UpdateOnlineId();
        }


        private void UpdateOnlineId()
        {

            // The statement receives only Code, isDefault, Bezeichnung and Prefix; PDF24 and the
            // read-only properties are not passed.
            SqlCommand cmd = new SqlCommand(StringTable.GetString6434());

            SqlParameterExtensions.AddIntParameter(cmd.Parameters,
                "Code", Code,
                null);

            SqlParameterExtensions.AddBoolParameter(cmd.Parameters,
                "isDefault", isDefault,
                null);

            SqlParameterExtensions.AddSizedParameter(cmd.Parameters,
                nameof(Bezeichnung), 60, Bezeichnung, SqlDbType.NVarChar);

            SqlParameterExtensions.AddSizedParameter(cmd.Parameters,
                nameof(Prefix), 30, Prefix, SqlDbType.NVarChar);

            AppState.Sql.ExecuteCommandWithMessage(cmd);
        }

        public static void BindProfileCombo(ComboBox ComboPdf)
        {
            // ToList takes a snapshot, so profiles activated or added later appear only after the
            // combo is bound again.
            var PreFilter = Liste
                .Where(e => e.aktiv)
                .ToList();

            ComboBoxBinder.BindEnumerable(ComboPdf, "Code", "Bezeichnung", PreFilter, 0);
        }

        /// <summary>
        /// This wrapper and FillInvoiceCodes both bind the same list of active profiles.
        /// </summary>
        public static void FillComboBox(ComboBox ComboPdf) => BindProfileCombo(ComboPdf);

        public static void FillInvoiceCodes(ComboBox ComboPdf) => BindProfileCombo(ComboPdf);

        /// <summary>
        /// Backing field for isDefault, false until loading or the setter changes it.
        /// </summary>
        bool isdefault = false;
        /// <summary>
        /// Uses Equals to skip the profile being set, and matches the other profiles whose
        /// isDefault is true.
        /// </summary>
        private bool IsDefaultTrue(OutputProfile f) => !f.Equals(this) && f.isDefault;
    }
}
