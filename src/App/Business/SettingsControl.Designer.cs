namespace App.Business
{ using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using System.Net.Mail;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using App;using App.Ui;using App.Core;using global::Core;using App.Business;using App.Invoicing;using App.Text;using App.Archiving;using Entities;using AddressEditor;
using AdressListItem = global::App.Entities.AddressBookEntry;
    public partial class SettingsControl : UserControl
    {
      #region Methods
      
      private void BindFields()
      {
        tRegName.DataBindings.Add("Text", bs, "RegName", true);
        tRegKey.DataBindings.Add("Text", bs, "RegKey", true);
        tRegMail.DataBindings.Add("Text", bs, "RegMail", true);

      	tName1.DataBindings.Add("Text", bs, "Firmenname1", true);
        tName2.DataBindings.Add("Text", bs, "Firmenname2", true);
        tName3.DataBindings.Add("Text", bs, "Firmenname3", true);

        tStrasse1.DataBindings.Add("Text", bs, "Strasse1", true);
        tStrasse2.DataBindings.Add("Text", bs, "Strasse2", true);
        cbLand.DataBindings.Add("aSelectedText", bs, "Land", true);
        tPLZ.DataBindings.Add("Text", bs, "PLZ", true);
        tOrt.DataBindings.Add("Text", bs, "Ort", true);
      	tTelefon.DataBindings.Add("Text", bs, "Telefon", true);
        tFax.DataBindings.Add("Text", bs, "Fax", true);
        tMail.DataBindings.Add("Text", bs, "Email", true);

        tMailServer.DataBindings.Add("Text", bs, "Reg_MailServer", true);
        tMailUser.DataBindings.Add("Text", bs, "Reg_MailUser", true);
        cbMailConnector.DataBindings.Add("Text", bs, "MailConnector", true);
        
        tIban.DataBindings.Add("Text", bs, "IBAN", true);
      	tBic.DataBindings.Add("Text", bs, "BIC", true);
      	tBLZ.DataBindings.Add("Text", bs, "BLZ", true);
        tBankname.DataBindings.Add("Text", bs, "Bankname", true);
        tKontoName.DataBindings.Add("Text", bs, "Kontoname", true);
        tUstId.DataBindings.Add("Text", bs, "UStId", true);
        tSteuerNr.DataBindings.Add("Text", bs, "SteuerNr", true);
        pbLogo.DataBindings.Add("Image", bs, "Firmenlogo", true);

        chRabatt.DataBindings.Add("Checked", bs, "Rabatt", true);
        chArtRabattOverride.DataBindings.Add("Checked", bs, "ArtikelRabattOverride", true);
        chNutzungsKontrolle.DataBindings.Add("Checked", bs, "NutzungsKontrolle", true);
        chAdressArtikelAuswahl.DataBindings.Add("Checked", bs, "ArtikelErlaubt", true);
        chArtikelSuche.DataBindings.Add("Checked", bs, "ArtikelSuche", true);
        txt_ArtikelZusatzNrBez.DataBindings.Add(new System.Windows.Forms.Binding("Text", bs, "ArtikelZusatzNrBez", true));
      }

      
      private bool TryRegister(string registeradresse)
      {
        //DorreVan|User|key|HashAlles
        if (!registeradresse.Split('|')[0].ToString().StartsWith("DorreVan")) return false;

        tRegName.Text = registeradresse.Split('|')[1];
        tRegKey.Text = registeradresse.Split('|')[2];

        if (registeradresse.Split('|')[3] == CryptoHelper.ComputeMd5(registeradresse.Split('|')[0].ToString() + "|" + tRegName.Text + "|" + tRegKey.Text))
        {
            SqlCommandBuilder cb = new SqlCommandBuilder(taKey);
            taKey.Update(dtKey);
            return true;
        }

        return false;
      }

      private void RegisterByMail(object sender, EventArgs e)
      {
        if (!Utilities.MatchesPattern(tRegMail.Text))
        {
          MessageBox.Show("Die angegebene Ersatz Mail ist ungültig!");
          return;
        }
        try
        {
            string registerCode = txtRegisterCode.Text;
            string GenDecrypt = "REGISTRATION_PREFIX";
            string input = tRegMail.Text.ToLower().Trim();
            string emailencrypt = RemoteFiles.DownloadText(SettingsCategory.none, GenDecrypt+input, null);
            if (String.IsNullOrEmpty(emailencrypt) || emailencrypt.Split(':').Length < 3)
            {
                MessageBox.Show("Die angegebene E-Mail stimmt nicht überein!");
                return;
            }
            else
            {
                string orgname = emailencrypt.Split(':')[0];
                string orgkey = emailencrypt.Split(':')[1];
                string orgemail = tRegMail.Text;
                string generatedkey = emailencrypt.Split(':')[2];
                if (generatedkey != registerCode)
                {
                    MessageBox.Show("Die angegebene E-Mail stimmt nicht mit dem Keycode überein!");
                    return;
                }
                DapperHelper.Execute("RegisterUser", new StringTriple<string, string, string>(orgname, orgkey, orgemail));
                ToastService.Show("Registration", "complete", Color.ForestGreen, 10000);
                //update visible fields
                tRegName.Text = orgname;
                tRegKey.Text = orgkey;
                tRegMail.Text = orgemail;
                Program.HauptMenu.ShowInfoUntilHidden("basicPLAN ERP" + orgname);
            }
            
        }
        catch (Exception)
        {
          MessageBox.Show("Es ist ein Fehler aufgetreten!\nBitte ersetzen Sie unsere licence.dat Datei!");
        }
        NotificationHelper.AttachToolTip(sender as Control, "Registrierung erfolgreich!","Sie haben eine neue licence.dat in COM_DATA generiert!", ToolTipIcon.Info, false);
      }

      private void OpenRegistrationForm(object sender, EventArgs e)
      {
        RegistrationForm2 cont = new RegistrationForm2();
        cont.Register += (s, a) => { tRegMail.Text = cont.RegMail; txtRegisterCode.Text = cont.RegisterCode; RegisterByMail(lRegister, a); };
        cont.StartPosition = FormStartPosition.CenterParent;
        cont.Show(this);
      }

      private void OnRegMailChanged(object sender, EventArgs e)
      {
       Control oSender = (Control)sender;
      string name =oSender.Name;
     
        switch (name)
        {
          case "tMailMail":
            dtKey.Rows[0]["RegMail"] = tRegMail.Text;
            break;
          default:
            return;
        }
      }
      private void CloseWithSavePrompt(object sender, EventArgs e)
      {
        if (this.LoadRow != null && this.dtKey != null)
        { foreach (DataColumn dc in this.dtKey.Columns)
                  {
                    if (this.LoadRow[dc] == null || this.dtKey.Rows[0][dc] == null)
                      continue;
                    if (this.LoadRow[dc].ToString() != this.dtKey.Rows[0][dc].ToString())
                {
                  switch (DialogHelper.ShowSaveDialog("Daten geändert", "Wollen Sie die geänderten Daten speichern?", 1, StringTable.StringAt862(), "Speichern", "Abbrechen"))
                  {
                    case DialogResult.Cancel:
                      return;
                    case DialogResult.Yes:
                    SqlCommandBuilder cb = new SqlCommandBuilder(this.taKey);
                    this.taKey.Update(this.dtKey);
                      break;
                  }
                }
              }
        }
        Button button = new Button() { DialogResult = DialogResult.Cancel };
        this.Controls.Add(button);
        button.PerformClick();
      }

      private void EndEditBinding(object sender, EventArgs e)
      {
        this.bs.EndEdit();
      }

      private void SaveSettings(object sender, EventArgs e)
      {
        this.bs.EndEdit();

        SqlCommandBuilder cb = new SqlCommandBuilder(this.taKey);
        try { this.taKey.Update(this.dtKey); }
        catch (Exception ex) { MessageBox.Show("Es ist ein Fehler aufgetreten!\n" + ex.Message); return; }
        this.ds.SaveTable("Stammdaten", false);

        //wichtig bei ändern der Logos bzw. der Firmendaten
        AppSettingsTable.Row = this.dtKey.Rows[0];
        App.Core.AppSettings.CustomColor = cbFarben.SelectedIndex < 2 ? new ColorTheme(App.Core.AppSettings.Farbenwerte) : new ColorTheme(Program.RegUserColors);
      }

      private void SelectLogo(object sender, EventArgs e)
      {
        OpenFileDialog openFileDialog1 = new OpenFileDialog();
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
          Image imgNew = Image.FromStream(new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read));
          this.pbLogo.Image = imgNew;
          openFileDialog1.Dispose();
        }
      }
      
      private void ChangeMailPassword(object sender, EventArgs e)
      {
        DataRowView drv = (DataRowView) this.bs.Current;
        PasswordPromptForm be = new PasswordPromptForm(drv["RegName"].ToString());
        be.ShowDialog();
        if (be.DialogResult == DialogResult.OK)
        {
          drv["Reg_MailPW"] = be.Password;
          this.bs.EndEdit();
        }
      }

      private void CreateDatabaseBackup(object sender, EventArgs e)
      {
        if (DialogResult.Cancel == MessageBox.Show(StringTable.GetString1442(), "Backup erstellen!", MessageBoxButtons.OKCancel))
          return;
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        dialog.Description = "Bitte wählen sie ein Verzeichnis für die zu erstellende Sicherung";
        dialog.ShowNewFolderButton = true;
        if (DialogResult.OK == dialog.ShowDialog())
        { Designation sqlBackup = new Designation();
          sqlBackup.Bezeichnung = System.DateTime.Now.ToLongDateString() + " automatische Datenbanksicherung.bak";
          sqlBackup.AnzahlWochen = 100;
          sqlBackup.BackupPath = dialog.SelectedPath;
          MessageBox.Show(sqlBackup.CreateBackup());
        }
      }

      private void RunDatabaseMaintenance(object sender, EventArgs e)
      {
        if (DialogResult.Yes == MessageBox.Show(StringTable.GetString1446(), StringTable.GetString1447(), MessageBoxButtons.YesNo))
        {
          if (AppState.Sql.ExecuteStatement(StringTable.GetString1448(), false))
            OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString1449(), ContentAlignment.BottomCenter, 30, 50);
          else
            OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString1450(), ContentAlignment.BottomCenter, 30, 50);
        }
      }

      private void OnColorSchemeChanged(object sender, EventArgs e)
      {
        App.Core.AppSettings.OnFarbenwerteChanged(cbFarben, System.EventArgs.Empty);
        if(cbFarben.SelectedIndex == 3) BuildUserColorEditors();
        else FlowUserFarben.Visible = false;
      }

      private void BuildUserColorEditors()
      {
        if (FlowUserFarben.Controls.Count > 0) return; //schon erstellt
        string[] tPreDefColors = Program.RegUserColors.Split('|');
        foreach (string s in tPreDefColors)
        {
          string key = s.Split('&')[1];
          string colstr = s.Split('&')[0];
          HexColorPicker colel = new HexColorPicker(colstr, key) { Width = 250, Name=key};
          colel.SetFarben += OnUserColorChanged;
          FlowUserFarben.Controls.Add(colel);
        }
      }

      private void OnUserColorChanged(object sender, EventArgs e)
      {
          if (FlowUserFarben.Controls.Count > 0)
          {
          string preDefColors = StringTable.GetText5();
            foreach (Control col in FlowUserFarben.Controls)
            {
                HexColorPicker cC = (col as HexColorPicker);
                preDefColors += cC.Hexwert + "&" + cC.Text + "|";
            }
            Program.RegUserColors = App.StringExtensions.RemoveLastChars(preDefColors, 1);
        }
      }
      
      private void DeleteRegistrySetting(object sender, EventArgs e)
      {
        if (DialogResult.Yes == MessageBox.Show(StringTable.GetString1452(), StringTable.GetString1453(), MessageBoxButtons.YesNo))
        {
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.delete, Registry.CurrentUser, StringTable.GetText376(), StringTable.GetString1454(), StringTable.GetText5());
        }
      }

      private void OpenUserSettings(object sender, EventArgs e)
      {
        int user = 0;
        if (this.lbl_UserSpezifisch == (sender as Control)) user = AppState.UserNr;
        UserForm dUserSpez = new UserForm(user);
        dUserSpez.ShowDialog();
      }

      private void ChangeStandardFont(object sender, EventArgs e)
      {
        FontDialog fontDialog = new FontDialog();
        fontDialog.Font = lStandardFontChange.Font;
        if (fontDialog.ShowDialog() == DialogResult.OK)
        {
          GradientButton std = lStandardFontChange;
          Font cf = fontDialog.Font;
          App.Core.AppSettings.DefaultRtfFont = cf;
          std.Font = cf;
          lStandardFontChange.Text=string.Format(StringTable.GetString1406(), this.lStandardFontChange.Font.Name, this.lStandardFontChange.Font.SizeInPoints);
        }
      }

      private void EditDeliveryAddresses(object sender, EventArgs e)
      {
        AdressListDialog AdresstypenForm = new AdressListDialog(0);
        if (DialogResult.OK == AdresstypenForm.ShowDialog())
        { this.Lieferanschriften = AdressListItem.LoadByAddress(0);
          this.LieferAdressenBS.DataSource = Lieferanschriften;
        }
      }

      private void ChangeDistanceApiKey(object sender, EventArgs e)
      {
        InputDialog cint = new InputDialog("Neuen API-Key speichern (GEO-Dienst)", "Bitte geben Sie die API Google-Distanzmatrixkey ein.", "API-Key", new System.Drawing.Size(300, 100), ColorScheme2.Blau, FormStartPosition.CenterParent);
        if (DialogResult.OK == cint.ShowDialog())
        {
          if (ValueConverter.IsEmpty(cint.StringResult,true)){
              MessageBox.Show("Fehler beim Prüfen des API-Keys!" + System.Environment.NewLine + "Es besteht keine Verbindung zum API-Server oder der API-Key ist nicht gültig!");
              return;
          }
                  if (DialogResult.OK == MessageDialogs.Show("api ist gütlig","soll der Key global gespeichert werden?",MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun))
                  {
                      App.Core.AppSettings.API_Distancematrix = cint.StringResult;
                      DistanzAPIKey.Text = StringTable.GetString1461();
                  }
          }
      }

      private void OpenWebsite(object sender, LinkLabelLinkClickedEventArgs e)
      {
        Process.Start(ImageResources.WebsiteAddress);
      }

      private void BrowseFormularPath(object sender, EventArgs e)
      {
        Control send = sender as Control;
        OpenFileDialog diaGlobalFormular = new OpenFileDialog();
        diaGlobalFormular.Filter = "basicPLAN Formular DLL|*.dll";
        diaGlobalFormular.CheckFileExists = false;
        diaGlobalFormular.CheckPathExists = true;
        diaGlobalFormular.Multiselect = false;
        diaGlobalFormular.Title = "Verzeichnis für Formulare definieren";
        string name = send.Name;
        switch (name)
        {
          case "ButtonBrowseGlobalFormularPath":
            diaGlobalFormular.InitialDirectory = FormularManager.GlobalFormularPath;
            if (DialogResult.OK == diaGlobalFormular.ShowDialog())
              FormularManager.GlobalFormularPath = txtGlobalFormularPath.Text = Path.GetDirectoryName(diaGlobalFormular.FileName);
            return;
          case "btn_FibuBelegePfad":
            diaGlobalFormular.InitialDirectory = txtFibuBelegeDateiPfad.Text;
            if (DialogResult.OK == diaGlobalFormular.ShowDialog())
            txtFibuBelegeDateiPfad.Text = Path.GetDirectoryName(diaGlobalFormular.FileName);
            return;
        }
      }

      private void ApplyGlobalFormularPath(object sender, EventArgs e)
      {
        string txtGlobalFormularPath = this.txtGlobalFormularPath.Text + (this.txtGlobalFormularPath.Text.EndsWith(StringTable.GetText179()) ? StringTable.GetText5() : StringTable.GetText179());
        string pathCheck = txtGlobalFormularPath;
        if (!txtGlobalFormularPath.StartsWith(StringTable.CachedString1244()) && txtGlobalFormularPath.StartsWith(StringTable.GetText179()))
        {
            pathCheck = Application.StartupPath + StringTable.GetText179() + txtGlobalFormularPath;
        }

        if (!System.IO.Directory.Exists(pathCheck))
        {
          MessageBox.Show("angegebenes Verzeichnis existiert nicht "+ pathCheck + ".", StringTable.GetString1468());
        }
        else FormularManager.GlobalFormularPath = this.txtGlobalFormularPath.Text + (this.txtGlobalFormularPath.Text.EndsWith(StringTable.GetText179()) ? StringTable.GetText5() : StringTable.GetText179());
      }

      protected override void Dispose(bool disposing)
      {
        if (disposing && components != null)
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

          
    #endregion
    }
}
