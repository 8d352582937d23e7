// Part of the stand-in for the ZUGFeRD library (s2industries.ZUGFeRD): writes an InvoiceDescriptor
// as UN/CEFACT Cross Industry Invoice D16B (namespaces rsm/ram/udt/qdt), elements in the order of
// the standard's schema, written only where the caller set a value. Document type 380 (invoice).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace s2industries.ZUGFeRD
{
    internal class CiiWriter
    {
        internal const string Rsm = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";
        internal const string Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        internal const string Udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";
        internal const string Qdt = "urn:un:unece:uncefact:data:standard:QualifiedDataType:100";

        private readonly InvoiceDescriptor d;
        private readonly Profile profile;
        private XmlWriter w;

        public CiiWriter(InvoiceDescriptor descriptor, Profile profile) { d = descriptor; this.profile = profile; }

        internal static string GuidelineID(Profile profile) => "urn:cen.eu:en16931:2017#compliant#urn:factur-x.eu:1p0:basic";

        public void Write(Stream stream)
        {
            using (w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), CloseOutput = false }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("rsm", "CrossIndustryInvoice", Rsm);
                w.WriteAttributeString("xmlns", "qdt", null, Qdt);
                w.WriteAttributeString("xmlns", "ram", null, Ram);
                w.WriteAttributeString("xmlns", "udt", null, Udt);

                w.WriteStartElement("rsm", "ExchangedDocumentContext", Rsm);
                if (!string.IsNullOrEmpty(d.BusinessProcess)) { Open("BusinessProcessSpecifiedDocumentContextParameter"); Text("ID", d.BusinessProcess); Close(); }
                Open("GuidelineSpecifiedDocumentContextParameter"); Text("ID", GuidelineID(profile)); Close();
                w.WriteEndElement();

                w.WriteStartElement("rsm", "ExchangedDocument", Rsm);
                Text("ID", d.InvoiceNo);
                Text("Name", d.Name);
                Text("TypeCode", "380");
                Date("IssueDateTime", d.InvoiceDate);
                foreach (string note in d.Notes) { Open("IncludedNote"); Text("Content", note); Close(); }
                w.WriteEndElement();

                w.WriteStartElement("rsm", "SupplyChainTradeTransaction", Rsm);
                foreach (TradeLineItem item in d.TradeLineItems) WriteLine(item);

                Open("ApplicableHeaderTradeAgreement");
                WriteParty("SellerTradeParty", d.Seller, d.SellerContact, d.SellerElectronicAddress, d.SellerTaxRegistration);
                WriteParty("BuyerTradeParty", d.Buyer, null, d.BuyerElectronicAddress, d.BuyerTaxRegistration);
                if (!string.IsNullOrEmpty(d.ReferenceOrderNo)) { Open("BuyerOrderReferencedDocument"); Text("IssuerAssignedID", d.ReferenceOrderNo); Close(); }
                Close();

                Open("ApplicableHeaderTradeDelivery");
                WriteParty("ShipToTradeParty", d.ShipTo, null, null, null);
                Close();

                Open("ApplicableHeaderTradeSettlement");
                Text("CreditorReferenceID", d.PaymentMeans?.CreditorIdentifier);
                Text("InvoiceCurrencyCode", d.Currency.ToString());
                if (d.PaymentMeans != null)
                {
                    Open("SpecifiedTradeSettlementPaymentMeans");
                    Text("TypeCode", ((int)d.PaymentMeans.TypeCode).ToString(CultureInfo.InvariantCulture));
                    Text("Information", d.PaymentMeans.Information);
                    foreach (FinancialAccount a in d.CreditorBankAccounts)
                    {
                        Open("PayeePartyCreditorFinancialAccount"); Text("IBANID", a.IBAN); Text("AccountName", a.Name); Text("ProprietaryID", a.ID); Close();
                        if (!string.IsNullOrEmpty(a.BIC)) { Open("PayeeSpecifiedCreditorFinancialInstitution"); Text("BICID", a.BIC); Close(); }
                    }
                    Close();
                }
                foreach (Tax t in d.Taxes)
                {
                    Open("ApplicableTradeTax");
                    Amount("CalculatedAmount", t.TaxAmount);
                    Text("TypeCode", t.TypeCode.ToString());
                    Text("ExemptionReason", t.ExemptionReason);
                    Amount("BasisAmount", t.BasisAmount);
                    Amount("LineTotalBasisAmount", t.LineTotalBasisAmount);
                    Amount("AllowanceChargeBasisAmount", t.AllowanceChargeBasisAmount);
                    Text("CategoryCode", t.CategoryCode?.ToString());
                    Text("ExemptionReasonCode", t.ExemptionReasonCode);
                    Date("TaxPointDate", t.TaxPointDate);
                    Amount("RateApplicablePercent", t.Percent);
                    Close();
                }
                Period(d.BillingPeriodStart, d.BillingPeriodEnd);
                foreach (TradeAllowanceCharge c in d.TradeAllowanceCharges) WriteAllowanceCharge(c);
                foreach (TradePaymentTerms p in d.PaymentTerms)
                {
                    Open("SpecifiedTradePaymentTerms");
                    Text("Description", p.Description);
                    Date("DueDateDateTime", p.DueDate);
                    Text("DirectDebitMandateID", d.PaymentMeans?.MandateReference);
                    if (p.PaymentTermsType == PaymentTermsType.CASH)
                    {
                        Open("ApplicableTradePaymentDiscountTerms");
                        Date("BasisDateTime", p.BasisDate);
                        if (p.DueDays.HasValue) { Open("BasisPeriodMeasure"); w.WriteAttributeString("unitCode", "DAY"); w.WriteString(p.DueDays.Value.ToString(CultureInfo.InvariantCulture)); Close(); }
                        Amount("BasisAmount", p.BaseAmount);
                        Amount("CalculationPercent", p.Percentage);
                        Amount("ActualDiscountAmount", p.ActualAmount);
                        Close();
                    }
                    Close();
                }
                Open("SpecifiedTradeSettlementHeaderMonetarySummation");
                Amount("LineTotalAmount", d.LineTotalAmount);
                Amount("ChargeTotalAmount", d.ChargeTotalAmount);
                Amount("AllowanceTotalAmount", d.AllowanceTotalAmount);
                Amount("TaxBasisTotalAmount", d.TaxBasisAmount);
                Open("TaxTotalAmount"); w.WriteAttributeString("currencyID", d.Currency.ToString()); w.WriteString(Format(d.TaxTotalAmount, 2)); Close();
                Amount("RoundingAmount", d.RoundingAmount);
                Amount("GrandTotalAmount", d.GrandTotalAmount);
                Amount("TotalPrepaidAmount", d.TotalPrepaidAmount);
                Amount("DuePayableAmount", d.DuePayableAmount);
                Close();
                Close();

                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private void WriteLine(TradeLineItem item)
        {
            Open("IncludedSupplyChainTradeLineItem");
            Open("AssociatedDocumentLineDocument"); Text("LineID", item.LineID);
            if (!string.IsNullOrEmpty(item.Comment)) { Open("IncludedNote"); Text("Content", item.Comment); Close(); }
            Close();
            Open("SpecifiedTradeProduct");
            Text("SellerAssignedID", item.SellerAssignedID);
            Text("BuyerAssignedID", item.BuyerAssignedID);
            Text("Name", item.Name);
            Close();
            Open("SpecifiedLineTradeAgreement");
            Reference("BuyerOrderReferencedDocument", item.BuyerOrderReferencedDocument);
            if (item.GrossUnitPrice.HasValue) { Open("GrossPriceProductTradePrice"); Amount("ChargeAmount", item.GrossUnitPrice, 4); Close(); }
            Open("NetPriceProductTradePrice"); Amount("ChargeAmount", item.NetUnitPrice, 4); Quantity("BasisQuantity", item.UnitQuantity, item.UnitCode); Close();
            Close();
            Open("SpecifiedLineTradeDelivery");
            Quantity("BilledQuantity", item.BilledQuantity, item.UnitCode);
            Reference("DeliveryNoteReferencedDocument", item.DeliveryNoteReferencedDocument);
            Close();
            Open("SpecifiedLineTradeSettlement");
            Open("ApplicableTradeTax"); Text("TypeCode", item.TaxType.ToString()); Text("CategoryCode", item.TaxCategoryCode.ToString()); Amount("RateApplicablePercent", item.TaxPercent); Close();
            Period(item.BillingPeriodStart, item.BillingPeriodEnd);
            foreach (TradeAllowanceCharge c in item.SpecifiedTradeAllowanceCharges) WriteAllowanceCharge(c);
            Open("SpecifiedTradeSettlementLineMonetarySummation");
            Amount("LineTotalAmount", item.LineTotalAmount ?? Math.Round(item.NetUnitPrice * item.BilledQuantity / (item.UnitQuantity == 0 ? 1 : item.UnitQuantity), 2));
            Close();
            Close();
            Close();
        }

        private void WriteAllowanceCharge(TradeAllowanceCharge c)
        {
            Open("SpecifiedTradeAllowanceCharge");
            Open("ChargeIndicator"); w.WriteElementString("udt", "Indicator", Udt, c.ChargeIndicator ? "true" : "false"); Close();
            Amount("CalculationPercent", c.ChargePercentage);
            Amount("BasisAmount", c.BasisAmount);
            Amount("ActualAmount", c.ActualAmount);
            Text("ReasonCode", c.ReasonCode);
            Text("Reason", c.Reason);
            if (c.TaxCategoryCode.HasValue)
            {
                Open("CategoryTradeTax"); Text("TypeCode", c.TaxType?.ToString()); Text("CategoryCode", c.TaxCategoryCode.ToString()); Amount("RateApplicablePercent", c.TaxPercent); Close();
            }
            Close();
        }

        private void WriteParty(string element, Party p, Contact contact, ElectronicAddress address, System.Collections.Generic.List<TaxRegistration> registrations)
        {
            if (p == null) return;
            Open(element);
            Text("ID", p.ID?.ID);
            Text("Name", p.Name);
            Text("Description", p.Description);
            if (!string.IsNullOrEmpty(p.LegalOrganizationID)) { Open("SpecifiedLegalOrganization"); Text("ID", p.LegalOrganizationID); Close(); }
            if (contact != null || !string.IsNullOrEmpty(p.ContactName))
            {
                Open("DefinedTradeContact");
                Text("PersonName", contact?.Name ?? p.ContactName);
                Text("DepartmentName", contact?.OrgUnit);
                if (!string.IsNullOrEmpty(contact?.PhoneNo)) { Open("TelephoneUniversalCommunication"); Text("CompleteNumber", contact.PhoneNo); Close(); }
                if (!string.IsNullOrEmpty(contact?.FaxNo)) { Open("FaxUniversalCommunication"); Text("CompleteNumber", contact.FaxNo); Close(); }
                if (!string.IsNullOrEmpty(contact?.EmailAddress)) { Open("EmailURIUniversalCommunication"); Text("URIID", contact.EmailAddress); Close(); }
                Close();
            }
            Open("PostalTradeAddress");
            Text("PostcodeCode", p.Postcode);
            Text("LineOne", p.Street);
            Text("LineTwo", p.AddressLine2);
            Text("CityName", p.City);
            if (p.Country.HasValue && p.Country != CountryCodes.Unknown) Text("CountryID", p.Country.ToString());
            Close();
            if (address != null && !string.IsNullOrEmpty(address.Address))
            {
                Open("URIUniversalCommunication"); Open("URIID");
                w.WriteAttributeString("schemeID", ((int)address.Scheme).ToString("D4", CultureInfo.InvariantCulture));
                w.WriteString(address.Address); Close(); Close();
            }
            foreach (TaxRegistration r in registrations ?? Enumerable.Empty<TaxRegistration>())
            {
                if (string.IsNullOrEmpty(r.No)) continue;
                Open("SpecifiedTaxRegistration"); Open("ID"); w.WriteAttributeString("schemeID", r.SchemeID.ToString()); w.WriteString(r.No); Close(); Close();
            }
            Close();
        }

        private void Reference(string element, DeliveryNoteReferencedDocument doc)
        {
            if (doc == null || string.IsNullOrEmpty(doc.ID)) return;
            Open(element);
            Text("IssuerAssignedID", doc.ID);
            Text("LineID", doc.LineID);
            if (doc.IssueDateTime.HasValue)
            {
                Open("FormattedIssueDateTime");
                w.WriteStartElement("qdt", "DateTimeString", Qdt); w.WriteAttributeString("format", "102"); w.WriteString(doc.IssueDateTime.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)); w.WriteEndElement();
                Close();
            }
            Close();
        }

        private void Period(DateTime? start, DateTime? end)
        {
            if (!start.HasValue && !end.HasValue) return;
            Open("BillingSpecifiedPeriod"); Date("StartDateTime", start); Date("EndDateTime", end); Close();
        }

        private void Open(string name) => w.WriteStartElement("ram", name, Ram);
        private void Close() => w.WriteEndElement();

        private void Text(string name, string value)
        {
            if (!string.IsNullOrEmpty(value)) w.WriteElementString("ram", name, Ram, value);
        }

        private void Amount(string name, decimal? value, int decimals = 2)
        {
            if (value.HasValue) w.WriteElementString("ram", name, Ram, Format(value.Value, decimals));
        }

        private void Quantity(string name, decimal value, QuantityCodes unit)
        {
            Open(name);
            if (unit != QuantityCodes.Unknown) w.WriteAttributeString("unitCode", unit.ToString());
            w.WriteString(Format(value, 4));
            Close();
        }

        private void Date(string name, DateTime? value)
        {
            if (!value.HasValue) return;
            Open(name);
            w.WriteStartElement("udt", "DateTimeString", Udt); w.WriteAttributeString("format", "102");
            w.WriteString(value.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)); w.WriteEndElement();
            Close();
        }

        private static string Format(decimal value, int decimals) => Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture);
    }
}
