/*
 * Event handlers for the settings form that save each option as soon as its control changes. Most
 * handlers pass the changed control to Setting.SaveControlValue, which decides what is stored. A
 * few do more: the colour theme handler parses its value and shows or hides the user colour panel,
 * the decimal format and order-to-purchase handlers write their values directly, and the form path
 * handler checks the folder and asks for confirmation first. The only state they share is the
 * static Setting and ReportLocations classes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Drawing.Printing;
using App.Controls;
using App.SerialNumbers;
using App.Core;
using App.Entities;
using App.Resources;

namespace AddressEditor
{
    public partial class SettingsForm : LicensedForm
    {
        /// <summary>
        /// Every handler of this shape passes the control itself and null to
        /// Setting.SaveControlValue, so adding an option means wiring its event to a handler of the
        /// same form.
        /// </summary>
        private void OnAdrDocumentChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chAdrBelegErstellen, null);
        }
        private void OnNewDocumentAdrWindowChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(cbNeuenBelegAdrFenster, null);
        }

        private void OnEzbQueryChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chkEZBAbfragen, null);
        }

        private void OnDistanceMatrixKeyValueChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(lblDistanceMatrixKeyValue, null);
        }

        private void OnGrossPriceChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chkPreisBruttoRechnen, null);
        }

        private void OnPrintBackgroundChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chDruckBackground, null);
        }

        private void OnPrintPdfNotCryptedChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chDruckPDFNotCrypted, null);
        }

        private void OnLlPrintOnStartChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chkDruckLLstartMitDrucken, null);
        }

        /// <summary>
        /// The theme is parsed from the combo box text, with ThemeKind.NONE passed as the fallback.
        /// The panel choice uses SelectedIndex instead, so the item order must match: picking the
        /// fourth entry (index 3) loads the user colours, and any other entry hides the panel.
        /// </summary>
        private void OnColorSelectionChanged(object x, EventArgs y)
        {
            Setting.Farbenwerte = EnumConverter.Parse<ColorTheme.ThemeKind>(cbFarben.Text, ColorTheme.ThemeKind.NONE);
            if (cbFarben.SelectedIndex == 3) this.LoadUserColors();
            else
            {
                FlowUserFarben.Visible = false;
            }
        }

        private void OnSalesDocumentTabChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(cbBelegVK_Tab, null);
        }
      
        private void OnPurchaseDocumentTabChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(cbBelegEK_Tab, null);
        }
       
        private void OnSaveDocumentChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chBelegSpeichern, null);
        }

        private void OnNoArchiveDocumentChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chBelegUeOhneArchiv, null);
        }
        /// <summary>
        /// The raw text is stored on every change with no check, so each partly typed value is
        /// written as it is entered.
        /// </summary>
        private void OnNachkommaFormatChanged(object x, EventArgs y)
        {
            Setting.NachkommaStellenNettoEinzelPreis = tNachkommaFormat.Text;
        }

        private void OnTopDocumentChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(tTopBeleg, null);
        }
        private void OnSalesSearchDaysChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(tVerkaufSucheTage, null);
        }

        private void OnPurchaseSearchDaysChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(tEinkaufSucheTage, null);
        }
        private void OnOpAdressenChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chOPAdressen, null);
        }

        private void OnSearchOnKeyUpChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chBelegSucheSucheMitKeyUp, null);
        }

        /// <summary>
        /// This option bypasses SaveControlValue and calls WriteSetting with keys from StringTable,
        /// storing the checkbox state as the string "True" or "False".
        /// </summary>
        private void OnOrderToPurchaseChanged(object x, EventArgs y)
        {
            Setting.WriteSetting(StringTable.CM(), StringTable.GetCachedString5084(), chAuftragzuEKWandelnPA.Checked.ToString(), StringTable.GetCachedString5085());
        }

        private void OnUpdatePurchasePricesChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chUpdatePreiseEK, null);
        }

        private void OnUpdateSalesPricesChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chUpdatePreiseVK, null);
        }
        private void OnDefaultMarginChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(tDefGweinnSpanne, null);
        }

        private void OnSignatureDiscountPrintChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(tSignaturManungsDruck, null);
        }
        
        private void OnChangeUnprocessedAdrChanged(object x, EventArgs y)
        {
            Setting.SaveControlValue(chkUnbearbeitetBelegeAdrAendern, null);
        }
        /// <summary>
        /// An empty or whitespace path returns at once and keeps the current path. Otherwise the
        /// entered folder must contain the subfolder named by StringTable.GE(), or only a warning
        /// is shown. If the subfolder exists, the user must confirm; answering No shows a warning
        /// and leaves ReportLocations.GlobalFormularPath unchanged.
        /// </summary>
        private void ValidateFormularPath(object x, EventArgs y)
        {
            if (string.IsNullOrWhiteSpace(txtGlobalFormularPath.Text)) return;

            if (!Directory.Exists(Path.Combine(txtGlobalFormularPath.Text, StringTable.GE()))) TAB.ShowWarning(StringTable.GetCachedString5086());
            else if (DialogResult.No == MessageBox.Show(StringTable.GetCachedString5087(), StringTable.GetCachedString5088(), MessageBoxButtons.YesNo)) TAB.ShowWarning(StringTable.GetCachedString5089());
            else ReportLocations.GlobalFormularPath = txtGlobalFormularPath.Text;
        }

        /// <summary>
        /// Both fields are static, so they are shared by every SettingsForm instance and stay null
        /// until assigned.
        /// </summary>
        private static class EventSlots
        {
            public static EventHandler PrimaryHandler;
            public static EventHandler SecondaryHandler;
        }
    }//class SettingsForm
}//Nmsp.
