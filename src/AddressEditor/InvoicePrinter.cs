/*
 * Prints one business transaction by its VorgangsID. It loads the header, position, adjustment and
 * related rows into the shared DataSet DS, derives invoice totals and a tax-rate table from them,
 * and feeds the rows and totals to the ListLabelEngine of a PaymentModes print object stored in
 * Druck. Both constructors only set the ID (and the address) and then call Print, so creating an
 * instance performs the whole print synchronously. Print must fill DS through LoadDataSet before
 * CalculateInvoice, CreateTaxTable or VorgangRow can read it. After a confirmed dialog print, the
 * result file may be copied to the Fibu folder, is stored as binary through SaveDocument, and is
 * deleted when the output kind is Druck.
 */
using System;

namespace AddressEditor
{
    using App.Archiving;
    using App.Business;
    using App.Core;
    using App.Invoicing;
    using App.Text;
    using App.Ui;
    using Core;
    using Entities;
    using s2industries.ZUGFeRD;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps its state in DS, VorgangsID and AdressCode, and in the Druck object that Print
    /// assigns.
    /// </summary>
    internal class InvoicePrinter : FormularManager
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int VorgangsID { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int AdressCode { get; set; }

        /// <summary>
        /// Null while DS is unset or the GetText31 table has no rows, so it only gives a value once
        /// Print has called LoadDataSet.
        /// </summary>
        private DataRow VorgangRow => DS?.Tables[StringTable.GetText31()]
                                        .Select()
                                        .FirstOrDefault();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataSet DS { get; set; }

        /// <summary>
        /// Gibt das DialogResult des Druck-Dialoges zurück
        /// </summary>
        public DialogResult Result => Druck.DialogResult;

        /// <summary>
        /// Druck über die VorgangsID
        /// </summary>
        public InvoicePrinter(int vorgangsId, object customData = null, PaymentModes.PaymentMode shortcut = PaymentModes.PaymentMode.None)
        {
            // The ID must be set first, because LoadDataSet builds every query from it.
            VorgangsID = vorgangsId;
            // BeginWait and EndWait bracket the entire print, including any dialog shown inside
            // Print.
            Program.BeginWait();
            Print(shortcut);
            Program.EndWait();
        }

        /// <summary>
        /// Druck über einen geöffneten Beleg
        /// </summary>
        public InvoicePrinter(VoucherDocument auftrag, object customData = null, PaymentModes.PaymentMode shortcut = PaymentModes.PaymentMode.None)
        {
            VorgangsID = auftrag.VorgangsID;

            // The order is loaded here only to decide whether an e-invoice XML can be built before
            // printing.
            var vorganginfo = Order.LoadByOrderId(VorgangsID);

            Program.BeginWait();

            // Print overwrites this value with the address code read from the loaded header row.
            AdressCode = auftrag.AdressCode;
            var vorgangsArt = CustomerAddress.Load(auftrag.AdressCode);
            string erechnungXml = StringTable.GetText5();
            // The XML is built when the customer address has an eRechnungCode above zero or the
            // order holds a valid invoice e-mail address.
            if(vorgangsArt.eRechnungCode > 0 || App.ValueConverter.IsEmailValid(vorganginfo.eMailRechnung))
            {
                var dj = new InvoiceBuilder(vorganginfo);
                // In this constructor the XML is used only for the debugger console output below;
                // Print builds its own generator when it needs one.
                erechnungXml = dj.XML;
            }
            if (Debugger.IsAttached)
                Console.WriteLine(erechnungXml);
            Program.BeginWait();
            Print(shortcut);
            Program.EndWait();
        }

        private void Print(PaymentModes.PaymentMode shortcut)
        {            
            // Steps run in a fixed order: load tables, compute totals, add the tax table, then
            // relate it to the header table, which needs both tables to be present.
            DS = LoadDataSet();

            // CalculateInvoice also writes a computed field into matching position rows before the
            // data is bound to the report.
            var eRechnung = CalculateInvoice(DS);
            DS.Tables.Add(CreateTaxTable(eRechnung.ERechnungParameter.Steuersaetze));
            DS.Relations.Add(StringTable.aUp(),
                             DS.Tables[StringTable.GetText31()].Columns[StringTable.GetText41()],
                             DS.Tables[StringTable.aUQ()].Columns[StringTable.GetText41()]);


            // A missing header row or a missing value both give 0.
            AdressCode = VorgangRow?.GetInt(StringTable.CachedString974(), 0) ?? 0;

            // Without an address nothing can be printed, so a toast is shown and the method
            // returns before Druck is created.
            if (AdressCode == 0)
            {
                ToastService.Show(StringTable.aUq(), StringTable.aUR(), Color.DarkOrange, 6000);
                return;
            }

            // Takes the first row of the address table loaded for this code, so the address must
            // exist.
            var adresse = LoadTables(AdressCode, false, false, false).Tables[StringTable.CachedString936()].Rows[0];

            DataRow belegRow = CoreExtensions.FirstRow(DS.Tables[StringTable.GetText31()],
                                      StringTable.GetText5());

            // A header value that cannot be converted becomes 0. The code picks the NumberRange
            // label used as the form file name and the Fibu check below.
            int vorgangsartcode = App.ValueConverter.ToIntOrDefault(belegRow[StringTable.GetText106()], 0);
            string belegtext = belegRow[StringTable.StringAt592()].ToString();

            string belegDateiName = NumberRange.GetLabelById(vorgangsartcode);

            // The print parameters combine the address row, the header row and the document text;
            // see CreatePrintParameter.
            Druck = new PaymentModes(CreatePrintParameter(adresse,
                             DS.Tables[StringTable.GetText31()].Rows[0],
                             belegtext)) { Druckart = PaymentModes.PrintKind.Beleg };
            Druck.PDFSendNotEncrypted = true;
            Druck.PrParameter.VorgangsArtCode = vorgangsartcode;
            Druck.PrParameter.VorgangsID = VorgangsID;
            Druck.PrParameter.AdressUstId = adresse.GetString(StringTable.aTR(), StringTable.GetText5());
            // Marks the print as an e-invoice when the header's aKr integer is above zero.
            Druck.PrParameter.eRechnung = DS.Tables[StringTable.GetText31()].Rows[0].GetInt(StringTable.aKr(), 0) > 0;
            // The XML and generator are attached only for an e-invoice with at least one mail
            // recipient, because they are only needed to send it.
            if (Druck.PrParameter.eRechnung
                && Druck.PrParameter.MailTo.Count > 0)
            {
                var currentEl = Order.LoadByOrderId(VorgangsID);
                var generator = new InvoiceBuilder(currentEl);
                // First throws if no OutputProfile entry has the order's eRechnungCode.
                Druck.PrParameter.eRechnungExtName = OutputProfile.Liste.First(f => f.Code == currentEl.eRechnungCode);
                Druck.PrParameter.eRechnungXml = generator.XML;
                Druck.PrParameter.eRechnungGenerator = generator;
            }
            if (belegRow.GetInt(StringTable.aKr(), 0) > 0 || adresse.GetBool(StringTable.aUr(), true)) Druck.PDFSendNotEncrypted = true;
            Druck.Text = StringTable.CachedString1109() + belegtext;
            Druck.FormPath = StringTable.aUS() + belegDateiName;

            // Makes every column of the address row available as a report variable under the aUs
            // prefix.
            Druck.ListLabelEngine.Variables.AddFromDataRow(adresse, StringTable.aUs());

            Druck.ListLabelEngine.AddVarsToFields = true;

            // When the first query returns no rows, the second query is tried; Rows[0] below then
            // expects that query to return a row.
            var belegRow_ = AppState.Sql.QueryRowOrTable(string.Format(StringTable.aUT(), VorgangsID),
                                         StringTable.aUt());
            if (belegRow_.Rows.Count == 0)
            {
                belegRow_ = AppState.Sql.QueryRowOrTable(string.Format(StringTable.aUU(), VorgangsID),
                                         StringTable.aUt());
            }
            Druck.ListLabelEngine.Variables.AddFromDataRow(belegRow_.Rows[0], StringTable.aUt());

            DataTable vorgangsPos = AppState.Sql.QueryRowOrTable(string.Format(StringTable.aUu(), belegRow.GetInt(StringTable.CachedString974(), 0), belegRow.GetInt(StringTable.RD(), 0)), StringTable.GetText118());
            // With no position row, a new detached row supplies the variable names, with empty
            // values, so the report still finds them.
            DataRow vorgangsPosRow = vorgangsPos.Rows.Count == 0 ? vorgangsPos.NewRow() : vorgangsPos.Rows[0];
            Druck.ListLabelEngine.Variables.AddFromDataRow(vorgangsPosRow, StringTable.StringAt599());
            
            Druck.ListLabelEngine.Variables.AddFromDataRow(AppState.Sql.QueryFirstRow(string.Format(StringTable.aUV(), belegRow.GetInt(StringTable.GetText106(), 0))), StringTable.StringAt592());
            // Single quotes in the value are doubled so it stays inside the quoted literal of the
            // query text.
            Druck.ListLabelEngine.Variables.AddFromDataRow(AppState.Sql.QueryFirstRow(StringTable.aUv() + belegRow.GetString(StringTable.CachedString986(), StringTable.CachedString987()).Replace("'", "''") + StringTable.GetText393()), StringTable.StringAt598());
            Druck.ListLabelEngine.Variables.AddFromDataRow(AppState.Sql.QueryFirstRow(string.Format(StringTable.aUW(), belegRow.GetInt(StringTable.StringAt730(), 0))), StringTable.CachedString931());
            Druck.ListLabelEngine.Variables.AddFromDataRow(AppState.Sql.QueryFirstRow(string.Format(StringTable.aUw(), belegRow.GetInt(StringTable.CachedString983(), 0))), StringTable.OQ());
            Druck.ListLabelEngine.Variables.AddFromDataRow(AppState.Sql.QueryFirstRow(StringTable.aUX() + belegRow.GetString(StringTable.CachedString988(), StringTable.CachedString989()).Replace("'", "''") + StringTable.GetText393()), StringTable.aUx());

            // Net document-level charges, for example charges 10 minus allowances 3 gives 7.
            decimal chargesSumme = eRechnung.TotalChargeAmountBelegebene - eRechnung.TotalAllowanceAmountBelegebene;

            // Gross taxable total, for example basis 100 plus tax 19 gives 119; the same values
            // are computed in CalculateInvoice for SummenText.
            decimal bruttosteuerpflichtigergesamt = eRechnung.TotalTaxBasisAmount + eRechnung.TotalTaxAmount;

            Druck.ListLabelEngine.Variables.Add(StringTable.aUY(), string.Format(StringTable.aUy(), eRechnung.TotalLineAmount));
            Druck.ListLabelEngine.Variables.Add(StringTable.aUZ(), string.Format(StringTable.aUz(), chargesSumme));
            Druck.ListLabelEngine.Variables.Add(StringTable.auA(), string.Format(StringTable.aUy(), eRechnung.TotalTaxBasisAmount));
            Druck.ListLabelEngine.Variables.Add(StringTable.aua(), string.Format(StringTable.aUy(), eRechnung.TotalTaxAmount));
            Druck.ListLabelEngine.Variables.Add(StringTable.auB(), string.Format(StringTable.aUy(), bruttosteuerpflichtigergesamt));

            // Binds the whole DataSet with the header table as the root, so the relations added
            // earlier drive the report's sub-tables.
            Druck.ListLabelEngine.SetDataBinding(DS, StringTable.GetText31());
            // Any shortcut whose value is not zero runs its action directly, with no dialog, and
            // skips the Fibu copy, archiving and cleanup below.
            if(shortcut != 0)
                Druck.RunDirectAction(shortcut);
            else
            {
                // Removes files with these three extensions from the user's data folder before the
                // dialog writes new output.
                App.ValueConverter.DeleteFilesByExtension(AppState.UserAppData, new[] { StringTable.akZ(), StringTable.GetText444(), StringTable.Ws() });
                Druck.ShowDialog();
                // Cancelling returns without setting DialogResult, archiving or copying.
                if (Druck.Drucktyp == OutputOption.Abbruch) return;
                // Set explicitly so Result reports OK for every completed output kind.
                Druck.DialogResult = DialogResult.OK;
                // Als PDF für FibuBeleg speichern
                if (App.ValueConverter.IsIn(vorgangsartcode, new[] { 4, 5, 14, 15 }))
                {
                    var erechnungExtName = Druck.PrParameter?.eRechnungExtName?.Prefix ?? StringTable.GetText5();
                    var fibuBelegPath = Setting.FibuBelegeDateiPfad;
                    // FibuBelegPfad takes priority; when it is empty the normal print result file
                    // is copied instead.
                    var resultFile = App.ValueConverter.IsEmpty(Druck.FibuBelegPfad, false)
                                        ? Druck.DruckResultFile
                                        : Druck.FibuBelegPfad;
                    // The copy is skipped silently when the result file or the target folder does
                    // not exist.
                    if (File.Exists(resultFile)
                       && Directory.Exists(fibuBelegPath))
                    {
                        // The target name is the export name plus the e-invoice profile prefix,
                        // when one was set, plus the akZ extension.
                        var fileName = Druck.PrParameter.ExportName + erechnungExtName + StringTable.akZ();
                        // The true argument overwrites an existing file of the same name.
                        File.Copy(resultFile, fibuBelegPath + StringTable.GetText179() + fileName, true);
                    }
                }
                // Stores the result file in the database; with a null file name SaveDocument only
                // shows a toast.
                SaveDocument(VorgangsID, Druck.DruckResultFile);
                // Ressource säubern
                if (App.ValueConverter.IsIn(Druck.Drucktyp, new[] { OutputOption.Druck }))
                {
                    try
                    {
                        if (File.Exists(Druck.DruckResultFile)) File.Delete(Druck.DruckResultFile);
                    }
                    catch (Exception e)
                    {
                        // A failed delete is reported in a message box and does not stop the
                        // method.
                        MessageBox.Show($"{StringTable.aub()}{e}");
                    }
                }
            }
        }

        /// <summary>
        /// Builds one row per tax rate of the computed invoice. Each row carries VorgangsID in the
        /// GetText41 column so relation aUp in Print links it to the header row.
        /// </summary>
        private DataTable CreateTaxTable(List<Tax> steuersaetze)
        {
            var dt = new System.Data.DataTable();
            dt.TableName = StringTable.aUQ();
            dt.Columns.AddRange(new[]
                                {
                                    new DataColumn(StringTable.GetText41(), typeof(int)),
                                    new DataColumn(StringTable.auC(), typeof(decimal)),
                                    new DataColumn(StringTable.auc(), typeof(decimal)),
                                    new DataColumn(StringTable.auD(), typeof(decimal)),
                                    new DataColumn(StringTable.aud(), typeof(string)),
                                    new DataColumn(StringTable.auE(), typeof(string)),
                                    new DataColumn(StringTable.aue(), typeof(string)),
                                    new DataColumn(StringTable.auF(), typeof(decimal)),
                                    new DataColumn(StringTable.auf(), typeof(string)),
                                    new DataColumn(StringTable.auG(), typeof(string)),
                                    new DataColumn(StringTable.aug(), typeof(System.DateTime)),
                                });
            foreach (var steuersatz in steuersaetze)
            {
                // Finds the tax category description by comparing the category code as a string;
                // it stays null when no CodeEntry matches.
                var steuername = App.Documents.CodeEntry.Liste.FirstOrDefault(f => f.Code == steuersatz.CategoryCode.Value.ToString())?.Beschreibung;
                // Values are passed by position and must keep the column order defined above.
                dt.Rows.Add(VorgangsID,
                            steuersatz.BasisAmount,
                            steuersatz.LineTotalBasisAmount,
                            steuersatz.TaxAmount,
                            steuersatz.CategoryCode.Value,
                            steuername,
                            steuersatz.TypeCode,
                            steuersatz.Percent,
                            steuersatz.ExemptionReason,
                            steuersatz.ExemptionReasonCode,
                            steuersatz.TaxPointDate);
            }
            return dt;
        }

        /// <summary>
        /// Reads the whole result file into memory and stores it with SaveBinary. The statement
        /// text holds the transaction ID, user number, file name, extension and the numeric print
        /// kind.
        /// </summary>
        private void SaveDocument(int vorgangsId, string dateiName)
        {
            if (dateiName == null)
                ToastService.Show(StringTable.auH(), StringTable.auh(), Color.DarkOrange, 5000);
            else
            {
                // Quotes in the name and extension are doubled because both are concatenated into
                // the statement text.
                string filename = Path.GetFileName(dateiName).Replace("'", "''");
                string fileextension = Path.GetExtension(dateiName).Replace("'", "''");
                // Open file for reading
                var _FileStream = File.OpenRead(dateiName);
                var _BinaryReader = new BinaryReader(_FileStream);
                byte[] imagedata = new byte[_FileStream.Length];
                // The length is cast to int, so the buffer and read are limited to int-sized
                // files.
                _BinaryReader.Read(imagedata, 0, (int)_FileStream.Length);
                _FileStream.Close();
                AppState.Sql.SaveBinary(StringTable.auI() + vorgangsId.ToString() + StringTable.GetText37() + AppState.UserNr + StringTable.aui() + filename + StringTable.GetText400() + fileextension + StringTable.auJ() + ((int)Druck.Drucktyp).ToString(), imagedata);
            }
        }
        /// <summary>
        /// Same storage as the other overload, but reads from a stream the caller already opened,
        /// and closes that stream.
        /// </summary>
        private void SaveDocument(int vorgangsId, string dateiName, FileStream dateiStrom)
        {
            string filename = Path.GetFileName(dateiName).Replace("'", "''");
            string fileextension = Path.GetExtension(dateiName).Replace("'", "''");
            byte[] imagedata = new byte[dateiStrom.Length];
            dateiStrom.Read(imagedata, 0, (int)dateiStrom.Length);
            dateiStrom.Close();

            AppState.Sql.SaveBinary(StringTable.auI() + vorgangsId.ToString() + StringTable.GetText37() + AppState.UserNr + StringTable.aui() + filename + StringTable.GetText400() + fileextension + StringTable.auJ() + ((int)Druck.Drucktyp).ToString(), imagedata);
        }

        /// <summary>
        /// Fills DS with the header, positions, price adjustments and the table returned by
        /// LoadTable, all for VorgangsID, and relates them. An existing DS is reused, so a second
        /// call would add table names already present, which DataSet rejects.
        /// </summary>
        private DataSet LoadDataSet()
        {
            if (DS == null)
                DS = new DataSet();

            var strVorgangsPos = string.Format(StringTable.auj(), VorgangsID);
            DS.Tables.Add(AppState.Sql.QueryRowOrTable(strVorgangsPos, StringTable.GetText31()));

            var strVorgangsPosServices = string.Format(StringTable.auK(), VorgangsID);
            DS.Tables.Add(AppState.Sql.QueryRowOrTable(strVorgangsPosServices, StringTable.GetText38()));

            DS.Tables.Add(AppState.Sql.QueryRowOrTable(string.Format(StringTable.auk(), PriceAdjustment.SelectQuery, VorgangsID), StringTable.auL()));

            // The key for LoadTable comes from the header's CachedString981 column, defaulting to
            // 0; the header query must return at least one row.
            DS.Tables.Add(LoadTable(App.ValueConverter.ToIntOrDefault(DS.Tables[StringTable.GetText31()].Rows[0][StringTable.CachedString981()], 0)));

            DS.Relations.Add(StringTable.aul(),
                             DS.Tables[StringTable.GetText31()].Columns[StringTable.GetText41()],
                             DS.Tables[StringTable.GetText38()].Columns[StringTable.GetText41()]);

            // The relation needs a CachedString982 table in DS, which only the LoadTable call
            // above can add.
            DS.Relations.Add(StringTable.auM(),
                             DS.Tables[StringTable.CachedString982()].Columns[StringTable.CachedString981()],
                             DS.Tables[StringTable.GetText31()].Columns[StringTable.CachedString981()]);

            DS.Relations.Add(StringTable.aum(),
                             DS.Tables[StringTable.GetText31()].Columns[StringTable.GetText41()],
                             DS.Tables[StringTable.auL()].Columns[StringTable.GetText41()]);

            DS.Tables.Add(AppState.Sql.QueryRowOrTable(string.Format(StringTable.auN(), PriceAdjustment.SelectQuery, VorgangsID), StringTable.aun()));
            // The false argument creates no constraints, so position keys without a matching
            // adjustment row, or the reverse, are allowed.
            DS.Relations.Add(StringTable.auO(),
                             DS.Tables[StringTable.GetText38()].Columns[StringTable.GetText116()],
                             DS.Tables[StringTable.aun()].Columns[StringTable.CachedString1136()],
                             false);

            return DS;
        }

        /// <summary>
        /// Collects key values, sender and recipient addresses, copy count and mail data for the
        /// print from the header row, the address row and the NumberRange row of the document type.
        /// </summary>
        private PaymentModes.PrintParameters CreatePrintParameter(DataRow firmenRow, DataRow vorgangsRow, string belegtext)
        {
            var parameter = new PaymentModes.PrintParameters();
            // Selects the NumberRange row for the header's document type code; [0] throws if none
            // matches.
            var belegDateiInfo = NumberRange.Table.Select($"{StringTable.XZ()}{System.Convert.ToInt32(vorgangsRow[StringTable.GetText106()].ToString()).ToString()}")[0];
            // Primäre Geschäftsparameter
            parameter.AddValue(StringTable.GetText41(), vorgangsRow[StringTable.GetText41()].ToString());
            parameter.AddValue(StringTable.GetText43(), vorgangsRow[StringTable.GetText43()].ToString());
            parameter.AddValue(StringTable.StringAt592(), belegtext);
            parameter.AddValue(StringTable.atT(), AppState.UserLogin);
            // Sender candidates are added in this order: the document type's address, the user's
            // address, then the master data address.
            parameter.AddMailFrom(belegDateiInfo.GetString(StringTable.xm(), StringTable.GetText5()));
            parameter.AddMailFrom(AppState.Sql.QueryValueOrTable<string>(StringTable.att() + AppState.UserNr, null));
            parameter.AddMailFrom(AppState.StammDatenRow.GetString(StringTable.CachedString1292(), StringTable.GetText5()));
            // The order's own address is used first and falls back to the address row's value; two
            // more recipients follow.
            parameter.AddMailTo(vorgangsRow.GetString(StringTable.aKP(), firmenRow.GetString(StringTable.aKP(), StringTable.GetText5())));
            parameter.AddMailTo(AppState.Sql.QueryValueOrTable<string>(string.Format(StringTable.auo(), vorgangsRow.GetInt(StringTable.CachedString974(), 0), vorgangsRow.GetInt(StringTable.RD(), 0)), null));
            parameter.AddMailTo(firmenRow.GetString(StringTable.CachedString1292(), StringTable.GetText5()));
            // Consent is only set when at least one recipient exists; a missing value becomes 2
            // cast to ConsentResponse.
            if (parameter.MailTo.Count > 0)
                parameter.MailSendConfirmed = (ConsentResponse)firmenRow.GetInt(StringTable.auP(), 2);

            parameter.AnzahlKopien = belegDateiInfo.GetInt(StringTable.xL(), 0);
            parameter.SetMailData(belegDateiInfo.GetString(StringTable.xM(), StringTable.GetText118()) + vorgangsRow.GetInt(StringTable.GetText43(), 0).ToString(),
                        belegDateiInfo.GetString(StringTable.aup(), StringTable.auQ()),
                        belegDateiInfo.GetString(StringTable.auq(), StringTable.GetText5()),
                        System.Convert.ToBoolean(belegDateiInfo[StringTable.xN()]),
                        System.Convert.ToBoolean(belegDateiInfo[StringTable.xO()]));
            return parameter;
        }

        /// <summary>
        /// Rewrites a computed field for matching positions, maps header and positions to an Order,
        /// and builds InvoiceTotals from it. SummenText is filled from three format strings.
        /// </summary>
        public InvoiceTotals CalculateInvoice(DataSet dataSet)
        {
            var positionsTable = dataSet.Tables[StringTable.GetText38()];
            if (positionsTable != null)
            {
                foreach (var posRow in positionsTable.Select(StringTable.auR()))
                {
                    double steuerbetrag = ComputeTaxSum(posRow, dataSet);
                    // Stores the adjustment sum as a percentage of the position amount, for
                    // example 5 on an amount of 50 gives 10; an amount of 0 yields infinity or NaN
                    // in double arithmetic.
                    posRow.SetField(StringTable.GetText122(), steuerbetrag / posRow.GetDouble(StringTable.GetText136(), 0.0D) * 100);
                }
            }

            var vorgangsRow = dataSet.Tables[StringTable.GetText31()].Rows[0];
            var vorgang = ListLoader.Map<Order>(vorgangsRow);
            // Positions are mapped after the loop above, so the mapped objects see the rewritten
            // field.
            vorgang.VorgangsPositionen = ListLoader.Map<OrderPosition2>(dataSet.Tables[StringTable.GetText38()].Select());
            var eRechnung = new InvoiceTotals(vorgang, false);
            decimal chargesSumme = eRechnung.TotalChargeAmountBelegebene - eRechnung.TotalAllowanceAmountBelegebene;

            var bruttosteuerpflichtigergesamt = (eRechnung.TotalTaxBasisAmount + eRechnung.TotalTaxAmount);


            eRechnung.SummenText = string.Format(StringTable.aTs(), eRechnung.TotalLineAmount, chargesSumme) 
                                                 + string.Format(StringTable.aTT(), eRechnung.TotalTaxBasisAmount, eRechnung.TotalTaxAmount)
                                                 + string.Format(StringTable.aTt(), bruttosteuerpflichtigergesamt);
            return eRechnung;
        }
        /// <summary>
        /// Adds or subtracts every row of the aun table, not only rows related to posRow; only the
        /// amount comes from the position. Example: amount 200, a percent-based additive factor 5
        /// gives +10 and a fixed deducting factor 3 gives -3, so the result is 7.
        /// </summary>
        public double ComputeTaxSum(DataRow posRow, DataSet dataSet)
        {
            var whTable = dataSet.Tables[StringTable.aun()];
            double bruttoBetrag = posRow.GetDouble(StringTable.GetText136(), 0d);
            double sum = 0;
            // With no adjustment rows the result is 0, which the caller turns into 0 percent.
            if (whTable.Rows.Count == 0) return 0;
            foreach (DataRow whRow in whTable.Rows)
            {
                double whFaktor = System.Convert.ToDouble(whRow[StringTable.aJS()].ToString());
                bool prozentbasiert = (bool)whRow[StringTable.aur()];
                bool istzusatz = (bool)whRow[StringTable.auS()];

                double wert = whFaktor;
                // A percent-based factor applies to the position amount; otherwise the factor
                // itself is the value.
                if (prozentbasiert) wert = bruttoBetrag / 100 * whFaktor;
                sum = istzusatz ? sum + wert : sum - wert;

            }
            return sum;
        }
    }
}
