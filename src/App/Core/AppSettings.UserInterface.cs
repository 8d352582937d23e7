/*
 * Holds shared user-interface settings as static members, most of them created lazily on first
 * read. FormPositionFile builds a settings-file path once, from a registry value under the current
 * user with a fallback default, and makes sure the settings folder exists under the startup path.
 * XML, CustomColor and DefaultFontStyle each build a default object when their backing field is
 * null, so assigning null makes the next read rebuild that default. DayofWeek reads and writes the
 * public _dayofWeek field, so both routes change the same value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using App.Text;

namespace App.Core
{
    public static partial class AppSettings
    {
        public static System.DayOfWeek _dayofWeek = System.DayOfWeek.Monday;
        public static bool RechtHilfeSchreiben = false;
        public static ColorScheme2 MessageBoxColorSet = ColorScheme2.DefaultBraun;
        private static string _formPositionFile;

        public static string FormPositionFile
        {
            get
            {
                // The path is computed only while the cache is blank; the result always begins
                // with the startup path, so in practice it is built once per process.
                if (string.IsNullOrWhiteSpace(_formPositionFile))
                {
                    // Fallback name, used when the registry read throws; the same value is also
                    // passed as the read's own default.
                    string formstoredvariant = StringTable.GetText5();
                    try
                    {
                        // Any exception from the registry read is swallowed, leaving the fallback
                        // name in place.
                        formstoredvariant = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, StringTable.GetText376(), StringTable.StringAt730(), StringTable.GetText5());
                    }
                    catch
                    {
                        //ex ignored
                    }

                    string formfile = System.Windows.Forms.Application.StartupPath + StringTable.SettingsFolderFile() + formstoredvariant + StringTable.XmlExtension();

                    // The settings folder is created here, before any caller writes the file, so
                    // the first caller sees an existing directory.
                    if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + StringTable.SettingsFolder()))
                        Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + StringTable.SettingsFolder());

                    _formPositionFile = formfile;
                }

                return _formPositionFile;
            }
        }

        private static FormPositionStore _xml;
        public static FormPositionStore XML
        {
            get
            {
                if (_xml == null)
                    _xml = new FormPositionStore(null, false);
                return _xml;
            }
            set
            {
                _xml = value;
            }
        }


        private static ColorTheme _customcolor;

        public static ColorTheme CustomColor
        {
            get
            {
                if (_customcolor == null)
                {
                    // The default theme is the BLAU palette from ColorTheme.
                    _customcolor = new ColorTheme(ColorTheme.ThemeKind.BLAU);
                }
                return _customcolor;
            }
            set
            {
                _customcolor = value;
            }
        }

        private static Font _fontDefaultStyle;
        public static Font DefaultFontStyle
        {
            get
            {
                if (_fontDefaultStyle == null)
                    _fontDefaultStyle = new Font(StringTable.GetText9(), 8.25f, System.Drawing.FontStyle.Regular);
                return _fontDefaultStyle;
            }
            set
            {
                _fontDefaultStyle = value;
            }
        }

        public static DayOfWeek DayofWeek
        {
            get
            {
                return _dayofWeek;
            }

            set
            {
                _dayofWeek = value;
            }
        }


    }
}
