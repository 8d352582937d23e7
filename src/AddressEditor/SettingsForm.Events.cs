/*
 * Event handlers for a settings dialog. They register the product by fetching a colon-separated
 * record for the entered email as remote text and storing it. They save or discard edits to the
 * settings row in dtKey through taKey, and they edit colors, font, paths, logo, password and an
 * API key. Edits flow through bindingSource into dtKey.Rows[0]. CloseForm compares that row with
 * LoadRow before asking whether to save, while SaveAndClose writes it directly and then publishes
 * it to AppSettingsTable.Row and the color theme. User colors live as one separated string in
 * AppContext.RegUserColors, which LoadUserColors splits into pickers and SaveUserColors rebuilds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using WK.Libraries.BetterFolderBrowserNS.Helpers;
using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Data;
using Grids;
using AppContext = App.Core.AppContext;

namespace AddressEditor {
    public partial class SettingsForm : LicensedForm {
        #region Events

        /// <summary>
        /// Registrierungscode prüfen
        /// </summary>
        private void RegisterClick(object sender, System.EventArgs e) {
            // The email is checked before any network request, so an invalid address never reaches
            // the remote lookup.
            if (!DesignTimeHelper.IsEmailValid(tRegMail.Text)) {
                MessageBox.Show(StringTable.GetLiteral4781());
                return;
            }
            try {
                string regKey = txtRegisterCode.Text;
                string regMail = tRegMail.Text.ToLower().Trim();
                // The lookup key is the lowercased, trimmed email appended to a base string from
                // the string table.
                string regCode = RemoteFileClient.FetchText(ModuleCategory.none, StringTable.GetString1366() + regMail, null);
                // The response needs at least three ':'-separated fields (name, key, expected
                // code), so "A:B" is rejected and in "A:B:C:D" the fourth field is ignored.
                if (string.IsNullOrEmpty(regCode) || (regCode.Split(':').Length < 3)) {
                    MessageBox.Show(StringTable.GetLiteral4782());
                    return;
                }
                string regCheckName = regCode.Split(':')[0];
                string regCheckKey = regCode.Split(':')[1];
                // The stored email is the textbox text as typed, not the lowercased, trimmed form
                // used for the lookup.
                string regCheckEmail = this.tRegMail.Text;
                string regCheckCode = regCode.Split(':')[2];
                // Exact, case-sensitive comparison, so a code with extra spaces or different
                // casing fails.
                if (regCheckCode != regKey) {
                    MessageBox.Show(StringTable.GetLiteral4783());
                    return;
                }

                // Name, key and email are written to the database before the fields on screen are
                // updated, so a failed write leaves them unchanged.
                Database2.Execute(StringTable.GetLiteral4784(), new Triple<string, string, string>(regCheckName, regCheckKey, regCheckEmail));

                Toast.Show(StringTable.GetLiteral4785(), StringTable.GetLiteral4786(), Color.ForestGreen, 10000);

                tRegName.Text = regCheckName;
                tRegKey.Text = regCheckKey;
                tRegMail.Text = regCheckEmail;
                AppContext.HauptMenu.ShowInfoUntilHidden(StringTable.GetString1368() + regCheckName);
            } catch (Exception) {
                // Any exception from the fetch, the splitting or the database write ends up here
                // with one generic message.
                MessageBox.Show(StringTable.GetLiteral4787());
            }
            // Runs after success or an exception, but not after the three early returns above.
            App.Business.NotificationHelper.AttachToolTip(sender as Control, StringTable.GetLiteral4788(), StringTable.GetLiteral4789(), System.Windows.Forms.ToolTipIcon.Info, false);
        }

        /// <summary>
        /// Infofenster anzeigen
        /// </summary>
        private void ShowInfo(object sender, System.EventArgs e) {
            InfoForm regForm = new InfoForm();
            // Registering from the info window copies its email and code into this form and runs
            // RegisterClick with lRegister as sender, so the tooltip attaches to that control.
            regForm.Register += (s, a) => { tRegMail.Text = regForm.RegMail; txtRegisterCode.Text = regForm.RegisterCode; RegisterClick(lRegister, a); };
            regForm.StartPosition = FormStartPosition.CenterParent;
            // Shown without blocking and owned by this form, so the Register event can fire while
            // both windows are open.
            regForm.Show(this);
        }

        /// <summary>
        /// Wenn Registrierungsmail oder - Name geändert
        /// </summary>
        private void UpdateMailField(object sender, System.EventArgs e) {
            // Only the control whose Name matches the literal writes through, and it writes into
            // the first dtKey row, which must exist.
            if ((sender as Control).Name == StringTable.GetLiteral4655()) {
                dtKey.Rows[0][StringTable.GetString1364()] = tRegMail.Text;
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        private void CloseForm(object sender, System.EventArgs e) {
            // Each column is compared as a string between the loaded snapshot and the current
            // first row; DBNull is not caught by the null check and compares as an empty string.
            if (this.LoadRow != null && dtKey != null) {
                foreach (DataColumn dc in dtKey.Columns) {
                    if (this.LoadRow[dc] == null || dtKey.Rows[0][dc] == null) {
                        continue;
                    } else {
                        if (this.LoadRow[dc].ToString() != dtKey.Rows[0][dc].ToString()) {
                            // Cancel keeps the form open, Yes writes dtKey through taKey using
                            // commands generated by the attached SqlCommandBuilder, and any other
                            // answer closes without saving.
                            switch (DialogHelper.AskSaveChanges(StringTable.GetLiteral4790(), StringTable.GetLiteral4791(), 1, StringTable.GetCachedString1007(), StringTable.GetCachedString1008(), StringTable.GetCachedString1009())) {
                                case DialogResult.Cancel:
                                    return;

                                case DialogResult.Yes:
                                    SqlCommandBuilder scb = new SqlCommandBuilder(taKey);
                                    taKey.Update(dtKey);
                                    break;

                                default:
                                    break;
                            }
                            // Leaves the column loop at the first difference, so the save prompt
                            // appears at most once.
                            break;
                        }
                    }
                }
            }

            // Clicking a temporary button whose DialogResult is Cancel sets the form's
            // DialogResult to Cancel before Close, including after a save.
            var sender1 = new Button();
            sender1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(sender1);
            sender1.PerformClick();

            Close();
        }

        private void EndEditing(object sender, System.EventArgs e) {
            // Commits values still held by bound controls into the current row, so later
            // comparisons and saves see them.
            this.bindingSource.EndEdit();
        }

        private void SaveAndClose(object sender, System.EventArgs e) {
            // EndEdit must come first, or values still in the bound controls are not part of the
            // row the adapter writes.
            this.bindingSource.EndEdit();
            SqlCommandBuilder scb = new SqlCommandBuilder(taKey);
            try {
                // If this update fails, the error is shown and nothing further is applied; the
                // form stays open.
                this.taKey.Update(this.dtKey);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                // Setting None keeps the form open when this handler is triggered by a button that
                // carries a DialogResult.
                DialogResult = DialogResult.None;
                return;
            }

            // Reached only after the database update succeeded: the table is saved, the settings
            // row is replaced and the theme is chosen.
            appDataSet.SaveTable(StringTable.GetLiteral4760(), false);
            AppSettingsTable.Row = dtKey.Rows[0];
            // Indexes 0 to 2 use the built-in Setting.Farbenwerte; index 3 and above use the user
            // color string.
            App.Core.AppSettings.CustomColor = cbFarben.SelectedIndex < 3 ? new ColorTheme(Setting.Farbenwerte) : new ColorTheme(AppContext.RegUserColors);
            Close();
        }

        private void PickLogo(object sender, System.EventArgs e) {
            OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // The image is read from a read-only stream on the chosen file.
                Image i = Image.FromStream(new System.IO.FileStream(OpenFileDialog1.FileName, FileMode.Open, FileAccess.Read));
                this.pbLogo.Image = i;
                OpenFileDialog1.Dispose();
            }
        }

        private void EditPassword(object sender, System.EventArgs e) {
            DataRowView drv = (DataRowView)bindingSource.Current;
            // The prompt is seeded with the current row's value from the column named in the
            // string table.
            App.Business.PasswordPromptForm pw = new App.Business.PasswordPromptForm(drv[StringTable.GetString1362()].ToString());
            pw.ShowDialog();

            if (pw.DialogResult == System.Windows.Forms.DialogResult.OK) {
                // The password reaches the row only on OK; the database is written later, when the
                // form is saved.
                drv[StringTable.PasswordColumn()] = pw.Password;
                this.bindingSource.EndEdit();
            }
        }

        private void CheckDatabase(object sender, System.EventArgs e) {
            if (DialogResult.Yes == MessageBox.Show(StringTable.GetLiteral4792(), StringTable.GetLiteral4793(), MessageBoxButtons.YesNo)) {
                // ExecuteNonQuery returns a bool, and success or failure is shown in the menu
                // strip with its own text and icon.
                if (AppSettings.Sql.ExecuteNonQuery(StringTable.GetLiteral4794(), false)) {
                    this.menuSTRIP1.SetTextAndTag(StringTable.GetLiteral4795(), 5000, Icons.konvert);
                } else {
                    this.menuSTRIP1.SetTextAndTag(StringTable.GetLiteral4796(), 5000, Icons.mw_delete_file);
                }
            }
        }

        private void LoadUserColors() {
            // Pickers are built only while the panel is empty, so repeated calls do not add
            // duplicates.
            if (this.FlowUserFarben.Controls.Count > 0) return;

            // Each '|' item must be "hex&name", so "#FF0000&Rot" gives hex "#FF0000" and Name
            // "Rot". An item without '&', including the single item from an empty string, throws.
            string[] bg = AppContext.RegUserColors.Split('|');
            foreach (string item in bg) {
                var farbe = item.Split('&')[1];
                var hex = item.Split('&')[0];
                global::Core.HexColorPicker bt = new global::Core.HexColorPicker(hex, farbe) { Width = 250, Name = farbe };
                // Every picker change rebuilds the whole stored string.
                bt.SetFarben += SaveUserColors;
                FlowUserFarben.Controls.Add(bt);
            }
        }

        private void SaveUserColors(object sender, EventArgs e) {
            if (FlowUserFarben.Controls.Count > 0) {
                var val = StringTable.EmptyString();
                foreach (Control ctrl in FlowUserFarben.Controls) {
                    global::Core.HexColorPicker item = (global::Core.HexColorPicker)ctrl;
                    // Every control in the panel is cast to HexColorPicker; each one adds hex, a
                    // separator, its text and the color separator, and the final character is then
                    // cut off.
                    val += item.Hexwert + StringTable.GetLiteral4797() + item.Text + StringTable.ColorSeparator();
                }
                AppContext.RegUserColors = StringExtensions.RemoveLastChars(val, 1);
            }
        }

        private void DeleteRegistry(object sender, System.EventArgs e) {
            if (DialogResult.Yes == MessageBox.Show(StringTable.GetLiteral4798(), StringTable.GetLiteral4799(), MessageBoxButtons.YesNo)) {
                // Deletes one value under the application's node in HKEY_CURRENT_USER, and only
                // after the user answers Yes.
                RegistryStore.AccessKeyValue(RegistryStore.RegistryAction.delete, Microsoft.Win32.Registry.CurrentUser, StringTable.RootRegistryNode(), StringTable.GetString1718(), StringTable.EmptyString());
            }
        }

        private void ShowOptions(object sender, EventArgs e) {
            UserForm ed = new UserForm(0);
            ed.ShowDialog();
        }

        private void ChooseFont(object sender, EventArgs e) {
            FontDialog fd = new FontDialog();
            fd.Font = this.lStandardFontChange.Font;
            if (fd.ShowDialog() == DialogResult.OK) {
                // The chosen font becomes the label's font and the global default RTF font at
                // once, before any save.
                lStandardFontChange.Font = Setting.DefaultRtfFont = fd.Font;
                lStandardFontChange.Text = string.Format(StringTable.GetLiteral4767(), lStandardFontChange.Font.Name, lStandardFontChange.Font.SizeInPoints);
            }
        }

        private void EditDeliveryAddresses(object sender, EventArgs e) {
            var f = new DeliveryAddressForm(0);
            if (DialogResult.OK == f.ShowDialog()) {
                // Delivery addresses are reloaded and rebound only when the editor returns OK.
                Lieferanschriften = AddressBookEntry.LoadByAddress(0);
                LieferAdressenBS.DataSource = Lieferanschriften;
            }
        }

        private void EnterApiKey(object sender, EventArgs e) {
            App.Ui.InputDialog f = new App.Ui.InputDialog(StringTable.GetLiteral4800(), StringTable.GetLiteral4801(), StringTable.GetLiteral4802(), new Size(300, 100), ColorScheme2.Blau, FormStartPosition.CenterParent);
            if (DialogResult.OK == f.ShowDialog()) {
                // Blank input is rejected. Other input needs a second confirmation before the key
                // label is filled and the status label gets fixed text.
                if (DataExtensions.IsEmptyOrWhitespace(f.StringResult, true)) {
                    MessageBox.Show(StringTable.GetLiteral4803());
                } else if (DialogResult.OK == MessageDialog.Show(StringTable.GetLiteral4804(), StringTable.GetLiteral4805(), MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun)) {
                    this.lblDistanceMatrixKeyValue.Text = f.StringResult;
                    this.DistanzAPIKey.Text = StringTable.GetLiteral4806();
                }
            }
        }

        private void OpenWebsite(object sender, LinkLabelLinkClickedEventArgs e) {
            // Process.Start opens the Icons.wwwfatco value with the shell's default handler.
            System.Diagnostics.Process.Start(Icons.wwwfatco);
        }

        private void BrowseFormularPath(object sender, System.EventArgs e) {
            // Path.Combine with one element returns it unchanged. A folder that does not exist is
            // tried relative to the startup folder, so "Formulare" starts the dialog in
            // StartupPath\Formulare.
            string p = Path.Combine(new string[] { txtGlobalFormularPath.Text });
            var form1 = new BetterFolderBrowserDialog();
            form1.InitialDirectory = !Directory.Exists(p) ? Path.Combine(Application.StartupPath, p) : p;
            form1.AllowMultiselect = false;
            form1.Title = StringTable.GetLiteral4807();
            form1.ShowDialog();
            // A blank result returns early and leaves the current path as it was.
            if (DataExtensions.IsEmptyOrWhitespace(form1.FileName, false)) return;
            // The formular path is stored with a trailing separator, both globally and in the
            // textbox.
            ReportLocations.GlobalFormularPath = form1.FileName + StringTable.DirectorySeparator();
            txtGlobalFormularPath.Text = form1.FileName + StringTable.DirectorySeparator();
        }

        private void BrowseFibuPath(object sender, System.EventArgs e) {
            string p = Path.Combine(new string[] { txtFibuBelegeDateiPfad.Text });
            var form1 = new BetterFolderBrowserDialog();
            form1.InitialDirectory = !Directory.Exists(p) ? Path.Combine(Application.StartupPath, p) : p;
            form1.AllowMultiselect = false;
            form1.Title = StringTable.GetLiteral4807();
            form1.ShowDialog();
            if (DataExtensions.IsEmptyOrWhitespace(form1.FileName, false)) return;
            // Unlike the formular path, this path is persisted through Setting.WriteSetting and
            // has no trailing separator.
            Setting.WriteSetting(StringTable.CachedString3460(), StringTable.GetLiteral4808(), form1.FileName, null);
            txtFibuBelegeDateiPfad.Text = form1.FileName;
        }

        private void OpenFormularFolder(object sender, EventArgs e) {
            // Adds a trailing separator only when the text lacks one.
            var p = txtGlobalFormularPath.Text + (txtGlobalFormularPath.Text.EndsWith(StringTable.DirectorySeparator()) ? StringTable.EmptyString() : StringTable.DirectorySeparator());
            string path = p;

            // A path that starts with the separator, but not with the literal prefix, is treated
            // as relative to the startup folder.
            if (!p.StartsWith(StringTable.GetLiteral4809()) && p.StartsWith(StringTable.DirectorySeparator())) {
                path = Application.StartupPath + StringTable.DirectorySeparator() + p;
            }
            if (!Directory.Exists(Path.Combine(new string[] { path }))) {
                MessageBox.Show(StringTable.GetLiteral4810() + path + StringTable.GetLiteral4811(), StringTable.GetLiteral4812());
                return;
            }
            // Set only when the resolved folder exists, and taken from the raw textbox text plus a
            // separator, not from the resolved path.
            ReportLocations.GlobalFormularPath = Path.Combine(new string[] { txtGlobalFormularPath.Text }) + StringTable.DirectorySeparator();
        }
        #endregion Events

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }    
}
