/*
 * Builds a Factur-X/ZUGFeRD invoice descriptor from an Order, writes it under the user's
 * application data folder, and can then embed it into an existing PDF. BuildInvoice stores the
 * order in a static field and resets the static running totals. The Apply* methods then fill in
 * seller, buyer, ship-to and payment data. AddLineItems sums line totals per tax rate,
 * AddDocumentAllowancesAndCharges prices document-level adjustments against that line sum, and
 * AddTaxSummaries derives per-rate tax and the tax basis that feed SetTotals. EmbedInPdf relies on
 * the Descriptor kept from that build.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App;
using App.Core;
using Entities;
using s2industries.ZUGFeRD;
using s2industries.ZUGFeRD.PDF;
using DeliveryAddressEntry = App.Entities.DocumentAddress;

namespace App.Invoicing
{
    public class InvoiceBuilder
    {
        /// <summary>
        /// All totals are static, so every InvoiceBuilder shares them; BuildInvoice zeroes them
        /// before each build, and their values reflect only the most recent build.
        /// </summary>
        public static decimal TotalTaxAmount { get; set; }
        /// <summary>
        /// Derived on each read. It is only meaningful after AddTaxSummaries has set both parts.
        /// </summary>
        public static decimal TotalGrandAmount { get { return TotalTaxAmount + TotalTaxBasisAmount; } }
        public static decimal TotalTaxBasisAmount { get; set; } = 0;
        public static decimal TotalLineAmount { get; set; } = 0;
        /// <summary>
        /// Line-level charges and allowances, summed in AddLineItems from ZuAbschlagPosition
        /// entries matched to each line.
        /// </summary>
        public static decimal TotalChargeAmount { get; set; } = 0;
        public static decimal TotalAllowanceAmount { get; set; } = 0;
        /// <summary>
        /// Document-level charges and allowances, summed from ZuAbschlagBeleg in
        /// AddDocumentAllowancesAndCharges. These are the values passed to SetTotals as charge and
        /// allowance totals.
        /// </summary>
        public static decimal TotalChargeAmountBelegebene { get; set; } = 0;
        public static decimal TotalAllowanceAmountBelegebene { get; set; } = 0;
        private static Order Vorgang { set; get; }
        private static bool isprepaid = false;
        /// <summary>
        /// Document-level adjustment amounts keyed by VAT rate. AddTaxSummaries adds them to or
        /// subtracts them from the matching rate's basis.
        /// </summary>
        private static Dictionary<decimal, decimal> ChargeAmountsPerTaxRate { get; set; } = new Dictionary<decimal, decimal>();
        private static Dictionary<decimal, decimal> AllowanceAmountsPerTaxRate { get; set; } = new Dictionary<decimal, decimal>();

        // 按税率汇总的行金额
        private static Dictionary<decimal, InvoiceBuilder.TaxRateGroup> AggregatedTaxes { get; set; } = new Dictionary<decimal, InvoiceBuilder.TaxRateGroup>();
        /// <summary>
        /// One entry per VAT rate. Summe is the sum of that rate's rounded line totals, already
        /// including line-level adjustments but not document-level ones.
        /// </summary>
        internal class TaxRateGroup
        {
            public decimal SteuerProzentSatz { get; set; }
            public decimal Summe { get; set; }
        }
        public InvoiceDescriptor Descriptor { get; set; }
        public string XML { set; get; }

        public InvoiceBuilder()
        { }
        /// <summary>
        /// Runs the whole build immediately. XML ends up holding the path the descriptor was saved
        /// to, not the XML text. Only this constructor sets Descriptor, which EmbedInPdf needs.
        /// </summary>
        public InvoiceBuilder(Order f)
        {
            this.XML = BuildInvoice(f);
        }
        /// <summary>
        /// 从单据行项目生成相关的发票数据库存储到程序指定目录；
        /// </summary>
        /// <param name="f"></param>
        private string BuildInvoice(Order f)
        {
            // The Apply* and Add* helpers all read the order through this static field, so it must
            // be set before any of them run.
            Vorgang = f;
            TotalAllowanceAmountBelegebene = 0;
            TotalChargeAmountBelegebene = 0;
            TotalAllowanceAmount = 0;
            TotalChargeAmount = 0;
            TotalLineAmount = 0;
            TotalTaxBasisAmount = 0;
            TotalTaxAmount = 0;
            ChargeAmountsPerTaxRate.Clear();
            AllowanceAmountsPerTaxRate.Clear();
            // If WaehrungsCode does not parse, the enum's default value is used.
            CurrencyCodes currencyCode = App.Business.StringExtensions.ParseEnumOrDefault(Vorgang.WaehrungsCode, default(CurrencyCodes));

            CustomerAddress adressTemp = CustomerAddress.Load(Vorgang.AdressCode);
            CompanySettings ownAdress = AppSettingsTable.Model;
            InvoiceDescriptor r = InvoiceDescriptor.CreateInvoice(Vorgang.VorgangsNr, Vorgang.VorgangsDatum, currencyCode);
            r.Name = Vorgang.VorgangsArt.vorgangsArt;
            r.BillingPeriodStart = new DateTime?(Vorgang.billingPeriodeStartDate);
            r.BillingPeriodEnd = new DateTime?(Vorgang.billingPeriodeEndDate);
            r.BusinessProcess = "urn:factur-x.eu:1p0:extended";
            // The order of calls matters. AddLineItems must run before
            // AddDocumentAllowancesAndCharges, because percentage adjustments use TotalLineAmount.
            // Both must run before AddTaxSummaries, which reads the per-rate dictionaries and
            // document-level totals.
            ApplySeller(ownAdress, r);
            ApplyBuyer(adressTemp, r);
            ApplyShipTo(r);
            InvoiceTotals Ut = new InvoiceTotals(Vorgang, false);
            AggregatedTaxes = AddLineItems(r);
            AddDocumentAllowancesAndCharges(currencyCode, r);
            AddTaxSummaries(r);
            ApplyPaymentTerms(r, ownAdress);
            // Both parts are already rounded to two places in AddTaxSummaries, so num3 equals
            // TotalGrandAmount and num2 comes out as zero. It is passed as the last SetTotals
            // argument.
            decimal num3 = Math.Round(TotalTaxBasisAmount + TotalTaxAmount, 2);
            decimal num2 = num3  - TotalGrandAmount;

            r.SetTotals(Math.Round(TotalLineAmount, 2),
                Math.Round(TotalChargeAmountBelegebene, 2),
                Math.Round(TotalAllowanceAmountBelegebene, 2),
                Math.Round(TotalTaxBasisAmount, 2),
                Math.Round(TotalTaxAmount, 2),
                Math.Round(TotalGrandAmount, 2), 0, Math.Round(TotalGrandAmount, 2),
                num2);

            // The file is named after VorgangsNr, so building the same order again overwrites the
            // earlier file.
            string dirpath = AppState.UserAppData + @"\Factur-X\";
            if (!Directory.Exists(dirpath)) Directory.CreateDirectory(dirpath);
            string pdf_invoice_location = dirpath + @"\" + Vorgang.VorgangsNr + @".pdf";
            r.Save(pdf_invoice_location, ZUGFeRDVersion.Version23, Profile.Basic, ZUGFeRDFormats.CII);
            this.Descriptor = r;
            Console.WriteLine("创建电子发票"+Vorgang.VorgangsNr+"成功");
            return pdf_invoice_location;

        }

        // 将发票数据嵌入源PDF文件，结果保存到目标位置。
        public void EmbedInPdf(string invoice_location, string source_location)
        {
            // Exceptions from the async save arrive wrapped in an AggregateException because of
            // Wait(). Both catch blocks show a message box and then rethrow.
            try
            {
                // 在操作前确保文件可访问
                WaitForFileAccess(source_location);
                if (File.Exists(source_location))
                {
                    // 创建临时文件路径
                    string tempFilePath = Path.Combine(Path.GetTempPath(), $"temp_{Guid.NewGuid()}.pdf");

                    try
                    {
                        // 先复制源文件到临时位置
                        File.Copy(source_location, tempFilePath, true);

                        // 从临时文件读取，保存到目标位置
                        InvoicePdfProcessor.SaveToPdfAsync(invoice_location, ZUGFeRDVersion.Version23, Profile.Basic, ZUGFeRDFormats.CII, tempFilePath, Descriptor).Wait();
                    }
                    finally
                    {
                        // 确保临时文件被删除
                        if (File.Exists(tempFilePath))
                            File.Delete(tempFilePath);
                    }
                }
                else
                {
                    throw new FileNotFoundException("源PDF文件未找到: " + source_location);
                }
            }
            catch (AggregateException ex)
            {
                // 检查是否有内部异常
                if (ex.InnerException != null)
                {
                    // 获取第一个内部异常
                    Exception innerEx = ex.InnerException;

                    // 显示更详细的错误信息
                    MessageBox.Show("文件被占用或其他错误: " + innerEx.Message);
                }
                throw; // 保持原始异常类型
            }
            catch (Exception e)
            {
                MessageBox.Show("文件被占用或其他错误: " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// With the default values, there are up to ten open attempts and nine 200 ms pauses, about
        /// 1.8 seconds in all, before the last IOException is rethrown. With retryCount 0 the loop
        /// is skipped and the method returns without checking.
        /// </summary>
        private void WaitForFileAccess(string locationDetail, int retryCount = 10, int retryInterval = 200)
        {
            for (int i = 0; i < retryCount; i++)
            {
                try
                {
                    // 尝试以只读方式打开文件
                    using (FileStream fileStream = File.Open(locationDetail, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // 文件成功打开，立即关闭
                        // using语句确保即使在此期间发生异常，文件流也会被正确关闭和释放
                        return; // 文件未被锁定，退出方法
                    }
                }
                catch (IOException)
                {
                    // 如果是最后一次尝试，不再等待直接抛出异常
                    if (i == retryCount - 1)
                        throw;

                    // 等待一段时间后重试
                    System.Threading.Thread.Sleep(retryInterval);
                }
            }
        }

        private static void ApplyShipTo(InvoiceDescriptor invoice)
        {
            // The delivery address is used only when it belongs to this order, meaning its
            // VorgangsID matches. Otherwise ShipTo stays unset.
            if (Vorgang.VorgangLieferanschrift != null && Vorgang.VorgangLieferanschrift.VorgangsID == Vorgang.VorgangsID)
            {
                DeliveryAddressEntry shipTo = Vorgang.VorgangLieferanschrift;

                // The party ID comes from the order's ustid, not from the delivery address. Its
                // country falls back to DE when LandCode does not parse.
                invoice.ShipTo = new s2industries.ZUGFeRD.Party
                {
                    ID = new GlobalID(GlobalIDSchemeIdentifiers.NotIdentified, Vorgang.ustid),
                    Name = shipTo.Name1,
                    Postcode = shipTo.PLZ,
                    ContactName = shipTo.Strasse2,
                    Street = shipTo.Strasse1,
                    City = shipTo.Ort,
                    Country = App.Business.StringExtensions.ParseEnumOrDefault(shipTo.LandCode, CountryCodes.DE)
                };
            }
        }

        private static void ApplyBuyer(CustomerAddress adr, InvoiceDescriptor i)
        {
            InvoiceDescriptor invoiceDescriptor = i;
            // The buyer ID is abw_adressnr when it is filled; otherwise AdressNr is used.
            string text = (ValueConverter.IsEmpty(Vorgang.abw_adressnr, false) ? Vorgang.AdressNr : Vorgang.abw_adressnr);
            string name = Vorgang.Name1;
            string zipCode = Vorgang.PLZ;
            string city = Vorgang.Ort;
            string street = Vorgang.Strasse1;
            string additionalAddress = Vorgang.Strasse2;
            invoiceDescriptor.SetBuyer(name, zipCode, city, street, App.Business.StringExtensions.ParseEnumOrDefault(Vorgang.LandCode, default(CountryCodes)), text, null, string.Empty, null, null, additionalAddress);
            // Only one buyer tax registration is added. A VAT ID (VA) takes precedence, and the
            // customer's Steuernummer is used as FC only when ustid is empty. The electronic
            // address is set only when the country record exists and has a positive scheme id,
            // which is cast directly to the library enum.
            if (!ValueConverter.IsEmpty(Vorgang.ustid, true))
            {
                i.AddBuyerTaxRegistration(Vorgang.ustid, TaxRegistrationSchemeID.VA);
                Country cd = Country.FindByCode(Vorgang.LandCode);
                if (cd != null && cd.ElectronicAdressId > 0)
                {
                    i.SetBuyerElectronicAddress(Vorgang.ustid, (ElectronicAddressSchemeIdentifiers)cd.ElectronicAdressId.Value);
                }
            }
            else if (!ValueConverter.IsEmpty(adr.Steuernummer, true))
            {
                i.AddBuyerTaxRegistration(adr.Steuernummer, TaxRegistrationSchemeID.FC);
            }
            i.ReferenceOrderNo = Vorgang.AdressNr;
        }
        private static void ApplySeller(CompanySettings own, InvoiceDescriptor i)
        {
            // The note is added only when the remark is non-empty after RTF is stripped.
            if (!ValueConverter.IsEmpty(App.StringExtensions.StripRtf(Vorgang.Bemerkung), true))
            {
                i.AddNote(App.StringExtensions.StripRtf(Vorgang.Bemerkung));
            }
            // The seller's USTIdNr serves as the seller ID, the electronic address and the VA
            // registration. SteuerNr is always registered as FC, whether or not it is empty.
            i.SetSeller(own.Name1, own.PLZ, own.Ort, own.Strasse1 ?? String.Empty, App.Business.StringExtensions.ParseEnumOrDefault(own.Land, default(CountryCodes)), own.USTIdNr);
            i.SetSellerElectronicAddress(own.USTIdNr, ElectronicAddressSchemeIdentifiers.UmsatzsteueridentifikationsNummer);
            i.AddSellerTaxRegistration(own.USTIdNr, TaxRegistrationSchemeID.VA);
            i.AddSellerTaxRegistration(own.SteuerNr, TaxRegistrationSchemeID.FC);
            i.SetSellerContact(ValueConverter.OrDefaultIfEmpty(own.Name2, String.Empty, false), string.Empty, own.eMail, own.Telefon ?? String.Empty, own.Fax ?? String.Empty);
        }
        private static void AddDocumentAllowancesAndCharges(CurrencyCodes currency, InvoiceDescriptor i)
        {
            // Adjustments are priced against TotalLineAmount, which already includes line-level
            // adjustments. For example, with lines of 200.00, a 10 percent allowance gives cvalue
            // 20.00 and percent 10. A fixed 15 gives cvalue 15.00 and percent 7.50. A fixed value
            // with a zero line total gives percent 0, which avoids division by zero.
            List<PriceAdjustment> ZaBelege = Vorgang.ZuAbschlagBeleg.ToList<PriceAdjustment>();
            if (ZaBelege.Count > 0)
            {
                foreach(PriceAdjustment zabeleg in ZaBelege)
                {
                    decimal cvalue = zabeleg.isPercent ? Math.Round(TotalLineAmount * (zabeleg.value / 100.0m), 2) : Math.Round(zabeleg.value, 2);
                    decimal percent = zabeleg.isPercent ? zabeleg.value : (TotalLineAmount == 0 ? 0 : Math.Round(((zabeleg.value / TotalLineAmount) * 100.0m),2));
                    // The adjustment's own vatRate decides which tax group it later changes in
                    // AddTaxSummaries. A rate with no line items still gets its own group there.
                    decimal rate = zabeleg.vatRate;
                    if (zabeleg.isAllowance)
                    {
                        i.AddTradeAllowance(Math.Round(TotalLineAmount, 2), currency, cvalue, percent, zabeleg.reason, TaxTypes.VAT, App.Business.StringExtensions.ParseEnumOrDefault<TaxCategoryCodes>(zabeleg.vatCode, default(TaxCategoryCodes)), rate);
                        TotalAllowanceAmountBelegebene += cvalue;

                        // 记录折扣金额按税率分组
                        if (!AllowanceAmountsPerTaxRate.ContainsKey(rate))
                            AllowanceAmountsPerTaxRate[rate] = 0;
                        AllowanceAmountsPerTaxRate[rate] += cvalue;
                    }
                    else
                    {
                        i.AddTradeCharge(Math.Round(TotalLineAmount, 2), currency, cvalue, percent, zabeleg.reason, TaxTypes.VAT, App.Business.StringExtensions.ParseEnumOrDefault<TaxCategoryCodes>(zabeleg.vatCode, default(TaxCategoryCodes)), rate);
                        TotalChargeAmountBelegebene += cvalue;

                        // 记录附加费金额按税率分组
                        if (!ChargeAmountsPerTaxRate.ContainsKey(rate))
                            ChargeAmountsPerTaxRate[rate] = 0;
                        ChargeAmountsPerTaxRate[rate] += cvalue;
                    }
                }
            }
            // 四舍五入总折扣和附加费金额
            TotalAllowanceAmountBelegebene = Math.Round(TotalAllowanceAmountBelegebene, 2);
            TotalChargeAmountBelegebene = Math.Round(TotalChargeAmountBelegebene, 2);
        }
        private static void ApplyPaymentTerms(InvoiceDescriptor i, CompanySettings own)
        {
            // Due dates are counted from VorgangsDatum. For example, a Zielnetto of 30 gives a net
            // due date 30 days after the order date.
            PaymentTerm w = PaymentTerm.FindByCode(Vorgang.ZahlungszielCode);
            isprepaid = w.isBarKasse;
            PaymentMethod r = PaymentMethod.FindByCode(Vorgang.ZahlungsArtCode);
            // The payment method's TypeCode is cast directly to the library enum, so it must hold
            // a valid PaymentMeansTypeCodes value.
            PaymentMeansTypeCodes convertin = (PaymentMeansTypeCodes)r.TypeCode;
            i.SetPaymentMeans(convertin, w.DruckBezeichnung, null, null);
            i.AddCreditorFinancialAccount(r.IBAN, r.BIC, null, r.BLZ, r.Kreditinstitut, r.KontoInhaber);
            i.AddTradePaymentTerms(w.DruckBezeichnung, new DateTime?(Vorgang.VorgangsDatum.AddDays(w.Zielnetto)), null);
            // Up to two cash-discount terms are added, each only when its day count is positive,
            // alongside the net term above.
            if (w.Zielskonto1 > 0)
            {
                i.AddTradePaymentTerms(w.DruckBezeichnung, new DateTime?(Vorgang.VorgangsDatum.AddDays(w.Zielskonto1)), new PaymentTermsType?(PaymentTermsType.CASH), new int?(w.Zielskonto1), new decimal?(w.SkontoWert1), null, null, null);
            }
            if (w.Zielskonto2 > 0)
            {
                i.AddTradePaymentTerms(w.DruckBezeichnung, new DateTime?(Vorgang.VorgangsDatum.AddDays(w.Zielskonto2)), new PaymentTermsType?(PaymentTermsType.CASH), new int?(w.Zielskonto2), new decimal?(w.SkontoWert2), null, null, null);
            }
        }
        private static Dictionary<decimal, TaxRateGroup> AddLineItems(InvoiceDescriptor i)
        {
            var aggregatedTaxes = new Dictionary<decimal, TaxRateGroup>();
            // 首先计算每个位置的总金额
            foreach (var pos in Vorgang.VorgangsPositionen)
            {
                decimal steuersatz = pos.MwstSatz;
                // The gross line amount is quantity times price times faktorMenge, rounded. For
                // example, 3 × 9.99 × 1 gives 29.97.
                decimal artikelsumme = Math.Round(pos.Menge * pos.Preis * pos.faktorMenge, 2);
                var addpos = i.AddTradeLineItem(
                    pos.Position.ToString(),
                    pos.ArtikelNr,
                    Math.Round(pos.Preis, 2),
                    pos.EinheitCode,
                    pos.Artikeltext,
                    pos.faktorMenge,
                    null,
                    pos.Menge,
                    null,
                    TaxTypes.VAT,
                    steuersatz == 0 ? TaxCategoryCodes.Z : TaxCategoryCodes.S, steuersatz,
                    null,null, pos.ArtikelNr,
                    pos.gp_artikelnr, string.Empty,
                    pos.dispodatum,
                    String.Empty,
                    String.Empty,
                    pos.gp_belegdatum,
                    Vorgang.billingPeriodeStartDate,
                    Vorgang.billingPeriodeEndDate);
                // 为此位置创建一个aggregatedTaxes条目
                if (!aggregatedTaxes.ContainsKey(steuersatz))
                {
                    aggregatedTaxes[steuersatz] = new TaxRateGroup { SteuerProzentSatz = steuersatz };
                }
                TaxRateGroup agg = aggregatedTaxes[steuersatz];

                // 计算并收集位置级折扣（跟踪相对于未税金额的折扣金额）
                decimal lineTax = 0m;
                // Every adjustment whose Code matches the line's ZuAbschlagCode is applied. Each
                // percentage is taken from the unadjusted artikelsumme, not from the running
                // result. For example, a 10 percent allowance on 29.97 gives 3.00, and the line
                // total becomes 26.97.
                var matched = Vorgang.ZuAbschlagPosition.ToList().FindAll(adj => adj.Code == pos.ZuAbschlagCode);
                if (matched.Count > 0)
                {
                    foreach (PriceAdjustment matchedAbschlag in matched)
                    {
                        // 如果是百分比，先四舍五入
                        decimal abschlag = matchedAbschlag.isPercent ? Math.Round(artikelsumme * (matchedAbschlag.value / 100.0m), 2) : Math.Round(matchedAbschlag.value, 2);
                        if (matchedAbschlag.isAllowance)
                        {
                            addpos.AddSpecifiedTradeAllowance(Vorgang.currencyCode, Math.Round(artikelsumme, 2), abschlag, matchedAbschlag.isPercent ? (decimal?)matchedAbschlag.value : null, matchedAbschlag.reason, AllowanceReasonCodes.TRADE);
                            lineTax -= abschlag;
                            TotalAllowanceAmount += abschlag;
                        }
                        else
                        {
                            addpos.AddSpecifiedTradeCharge(Vorgang.currencyCode, Math.Round(artikelsumme, 2), abschlag, matchedAbschlag.isPercent ? (decimal?)matchedAbschlag.value : null, matchedAbschlag.reason, ChargeReasonCodes.FC);
                            lineTax += abschlag;
                            TotalChargeAmount += abschlag;
                        }
                    }
                }

                // 行总计应包含位置级折扣/附加费，但不包括document-level adjustments
                decimal round = Math.Round(artikelsumme + lineTax, 2);
                addpos.LineTotalAmount = round;
                TotalLineAmount += round;

                // 按百分比跟踪税额基础，减去此行的折扣
                agg.Summe += round;
            }

            // 四舍五入行总额
            TotalLineAmount = Math.Round(TotalLineAmount, 2);
            return aggregatedTaxes;
        }
        private static void AddTaxSummaries(InvoiceDescriptor i)
        {

            // The basis is the lines minus document allowances plus document charges. It is
            // computed from the overall totals, not by summing the per-rate bases below.
            TotalTaxBasisAmount = Math.Round(TotalLineAmount - TotalAllowanceAmountBelegebene + TotalChargeAmountBelegebene, 2);
            TotalTaxAmount = 0;
            // Rates that occur only in document-level adjustments get an empty group with Summe 0.
            // This way their amounts still produce a tax entry.
            foreach (decimal rate in ChargeAmountsPerTaxRate.Keys.Union(AllowanceAmountsPerTaxRate.Keys).ToList())
            {
                if (!AggregatedTaxes.ContainsKey(rate))
                    AggregatedTaxes[rate] = new TaxRateGroup { SteuerProzentSatz = rate };
            }
            foreach (var steuersatz in AggregatedTaxes)
            {
                decimal taxPercent = steuersatz.Key;
                TaxRateGroup pool = steuersatz.Value;

                // 对聚合值四舍五入
                decimal taxBasis = Math.Round(pool.Summe, 2);
                // Every rate of a line item or document adjustment gets a tax entry; document
                // adjustments are looked up under those rates.
                decimal charges = ChargeAmountsPerTaxRate.ContainsKey(taxPercent) ? Math.Round(ChargeAmountsPerTaxRate[taxPercent], 2) : 0;
                decimal allowances = AllowanceAmountsPerTaxRate.ContainsKey(taxPercent) ? Math.Round(AllowanceAmountsPerTaxRate[taxPercent], 2) : 0;

                decimal basisAmount = Math.Round(taxBasis + charges - allowances, 2);
                // Tax is computed and rounded per rate before summing. For example, a rate of 19
                // with lines of 100.00, charges of 10.00 and allowances of 5.00 gives a basis of
                // 105.00 and tax of 19.95.
                decimal taxAmount = Math.Round(basisAmount * (taxPercent / 100.0m),2);

                // 添加附加费或折扣金额如果存在
                i.AddApplicableTradeTax(Math.Round(basisAmount, 2), taxPercent, taxAmount, TaxTypes.VAT, taxPercent == 0 ? TaxCategoryCodes.Z : TaxCategoryCodes.S, Math.Round(charges - allowances, 2), null, null,taxBasis);

                // The rounded per-rate amounts are accumulated here. BuildInvoice uses the sum for
                // the tax total and the grand total.
                TotalTaxAmount += taxAmount;

            }
            TotalTaxAmount = Math.Round(TotalTaxAmount, 2);
        }
    }
}
