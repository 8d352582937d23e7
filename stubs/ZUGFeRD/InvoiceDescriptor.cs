// Stand-in for the invoice model of the ZUGFeRD library (namespace s2industries.ZUGFeRD), which no
// package registry here serves. Written from the program's calls: it keeps what the caller sets and
// Save writes it as a UN/CEFACT Cross Industry Invoice (CiiWriter.cs). It computes no amounts.
using System;
using System.Collections.Generic;
using System.IO;

namespace s2industries.ZUGFeRD
{
    public class InvoiceDescriptor
    {
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public CurrencyCodes Currency { get; set; }
        public string Name { get; set; }
        public DateTime? BillingPeriodStart { get; set; }
        public DateTime? BillingPeriodEnd { get; set; }
        public string BusinessProcess { get; set; }
        public string ReferenceOrderNo { get; set; }
        public Party Seller { get; set; }
        public Party Buyer { get; set; }
        public Party ShipTo { get; set; }
        public Contact SellerContact { get; set; }
        public List<string> Notes { get; } = new List<string>();
        public List<TaxRegistration> SellerTaxRegistration { get; } = new List<TaxRegistration>();
        public List<TaxRegistration> BuyerTaxRegistration { get; } = new List<TaxRegistration>();
        public ElectronicAddress SellerElectronicAddress { get; set; }
        public ElectronicAddress BuyerElectronicAddress { get; set; }
        public List<TradeLineItem> TradeLineItems { get; } = new List<TradeLineItem>();
        public List<TradeAllowanceCharge> TradeAllowanceCharges { get; } = new List<TradeAllowanceCharge>();
        public List<Tax> Taxes { get; } = new List<Tax>();
        public PaymentMeans PaymentMeans { get; set; }
        public List<FinancialAccount> CreditorBankAccounts { get; } = new List<FinancialAccount>();
        public List<TradePaymentTerms> PaymentTerms { get; } = new List<TradePaymentTerms>();
        public decimal LineTotalAmount { get; set; }
        public decimal ChargeTotalAmount { get; set; }
        public decimal AllowanceTotalAmount { get; set; }
        public decimal TaxBasisAmount { get; set; }
        public decimal TaxTotalAmount { get; set; }
        public decimal GrandTotalAmount { get; set; }
        public decimal TotalPrepaidAmount { get; set; }
        public decimal DuePayableAmount { get; set; }
        public decimal? RoundingAmount { get; set; }

        public static InvoiceDescriptor CreateInvoice(string invoiceNo, DateTime invoiceDate, CurrencyCodes currency)
            => new InvoiceDescriptor { InvoiceNo = invoiceNo, InvoiceDate = invoiceDate, Currency = currency };

        public void AddNote(string note) => Notes.Add(note);

        public void SetSeller(string name, string postcode, string city, string street, CountryCodes country, string id)
            => Seller = new Party { Name = name, Postcode = postcode, City = city, Street = street, Country = country, ID = new GlobalID(GlobalIDSchemeIdentifiers.NotIdentified, id) };

        public void SetBuyer(string name, string postcode, string city, string street, CountryCodes country, string id,
            GlobalID globalID = null, string receiver = "", string legalOrganizationID = null, string description = null, string lineTwo = null)
            => Buyer = new Party
            {
                Name = name, Postcode = postcode, City = city, Street = street, Country = country,
                ID = globalID ?? new GlobalID(GlobalIDSchemeIdentifiers.NotIdentified, id), ContactName = receiver,
                LegalOrganizationID = legalOrganizationID, Description = description, AddressLine2 = lineTwo
            };

        public void SetSellerContact(string name, string orgunit, string emailAddress, string phoneno, string faxno)
            => SellerContact = new Contact { Name = name, OrgUnit = orgunit, EmailAddress = emailAddress, PhoneNo = phoneno, FaxNo = faxno };

        public void AddSellerTaxRegistration(string no, TaxRegistrationSchemeID schemeID) => SellerTaxRegistration.Add(new TaxRegistration { No = no, SchemeID = schemeID });
        public void AddBuyerTaxRegistration(string no, TaxRegistrationSchemeID schemeID) => BuyerTaxRegistration.Add(new TaxRegistration { No = no, SchemeID = schemeID });
        public void SetSellerElectronicAddress(string address, ElectronicAddressSchemeIdentifiers scheme) => SellerElectronicAddress = new ElectronicAddress { Address = address, Scheme = scheme };
        public void SetBuyerElectronicAddress(string address, ElectronicAddressSchemeIdentifiers scheme) => BuyerElectronicAddress = new ElectronicAddress { Address = address, Scheme = scheme };

        public TradeLineItem AddTradeLineItem(string lineID, string id, decimal netUnitPrice, QuantityCodes unitCode, string name,
            decimal unitQuantity, decimal? grossUnitPrice, decimal billedQuantity, decimal? lineTotalAmount,
            TaxTypes taxType, TaxCategoryCodes categoryCode, decimal taxPercent, string comment, GlobalID globalID,
            string sellerAssignedID, string buyerAssignedID, string deliveryNoteID, DateTime? deliveryNoteDate,
            string buyerOrderID, string buyerOrderLineID, DateTime? buyerOrderDate, DateTime? billingPeriodStart, DateTime? billingPeriodEnd)
        {
            var item = new TradeLineItem
            {
                LineID = lineID, Name = name, NetUnitPrice = netUnitPrice, GrossUnitPrice = grossUnitPrice, UnitCode = unitCode,
                UnitQuantity = unitQuantity, BilledQuantity = billedQuantity, LineTotalAmount = lineTotalAmount, TaxType = taxType,
                TaxCategoryCode = categoryCode, TaxPercent = taxPercent, Comment = comment, GlobalID = globalID,
                SellerAssignedID = string.IsNullOrEmpty(sellerAssignedID) ? id : sellerAssignedID, BuyerAssignedID = buyerAssignedID,
                BillingPeriodStart = billingPeriodStart, BillingPeriodEnd = billingPeriodEnd
            };
            if (!string.IsNullOrEmpty(deliveryNoteID))
                item.DeliveryNoteReferencedDocument = new DeliveryNoteReferencedDocument { ID = deliveryNoteID, IssueDateTime = deliveryNoteDate };
            if (!string.IsNullOrEmpty(buyerOrderID))
                item.BuyerOrderReferencedDocument = new DeliveryNoteReferencedDocument { ID = buyerOrderID, LineID = buyerOrderLineID, IssueDateTime = buyerOrderDate };
            TradeLineItems.Add(item);
            return item;
        }

        public void AddTradeAllowance(decimal basisAmount, CurrencyCodes currency, decimal actualAmount, decimal chargePercentage, string reason,
            TaxTypes taxTypeCode, TaxCategoryCodes taxCategoryCode, decimal taxPercent)
            => TradeAllowanceCharges.Add(new TradeAllowanceCharge(false, currency, basisAmount, actualAmount, chargePercentage, reason, null)
            { TaxType = taxTypeCode, TaxCategoryCode = taxCategoryCode, TaxPercent = taxPercent });

        public void AddTradeCharge(decimal basisAmount, CurrencyCodes currency, decimal actualAmount, decimal chargePercentage, string reason,
            TaxTypes taxTypeCode, TaxCategoryCodes taxCategoryCode, decimal taxPercent)
            => TradeAllowanceCharges.Add(new TradeAllowanceCharge(true, currency, basisAmount, actualAmount, chargePercentage, reason, null)
            { TaxType = taxTypeCode, TaxCategoryCode = taxCategoryCode, TaxPercent = taxPercent });

        public void AddApplicableTradeTax(decimal basisAmount, decimal percent, decimal taxAmount, TaxTypes typeCode, TaxCategoryCodes categoryCode,
            decimal? allowanceChargeBasisAmount, string exemptionReasonCode, string exemptionReason, decimal? lineTotalBasisAmount)
            => Taxes.Add(new Tax
            {
                BasisAmount = basisAmount, Percent = percent, TaxAmount = taxAmount, TypeCode = typeCode, CategoryCode = categoryCode,
                AllowanceChargeBasisAmount = allowanceChargeBasisAmount, ExemptionReasonCode = exemptionReasonCode,
                ExemptionReason = exemptionReason, LineTotalBasisAmount = lineTotalBasisAmount
            });

        public void SetPaymentMeans(PaymentMeansTypeCodes typeCode, string information, string identifikationsnummer, string mandatsnummer)
            => PaymentMeans = new PaymentMeans { TypeCode = typeCode, Information = information, CreditorIdentifier = identifikationsnummer, MandateReference = mandatsnummer };

        public void AddCreditorFinancialAccount(string iban, string bic, string id, string bankleitzahl, string bankName, string name)
            => CreditorBankAccounts.Add(new FinancialAccount { IBAN = iban, BIC = bic, ID = id, Bankleitzahl = bankleitzahl, BankName = bankName, Name = name });

        public void AddTradePaymentTerms(string description, DateTime? dueDate = null, PaymentTermsType? paymentTermsType = null,
            int? dueDays = null, decimal? percentage = null, decimal? baseAmount = null, decimal? actualAmount = null, DateTime? basisDate = null)
            => PaymentTerms.Add(new TradePaymentTerms
            {
                Description = description, DueDate = dueDate, PaymentTermsType = paymentTermsType, DueDays = dueDays,
                Percentage = percentage, BaseAmount = baseAmount, ActualAmount = actualAmount, BasisDate = basisDate
            });

        public void SetTotals(decimal lineTotalAmount, decimal chargeTotalAmount, decimal allowanceTotalAmount, decimal taxBasisAmount,
            decimal taxTotalAmount, decimal grandTotalAmount, decimal totalPrepaidAmount, decimal duePayableAmount, decimal? roundingAmount = null)
        {
            LineTotalAmount = lineTotalAmount; ChargeTotalAmount = chargeTotalAmount; AllowanceTotalAmount = allowanceTotalAmount;
            TaxBasisAmount = taxBasisAmount; TaxTotalAmount = taxTotalAmount; GrandTotalAmount = grandTotalAmount;
            TotalPrepaidAmount = totalPrepaidAmount; DuePayableAmount = duePayableAmount; RoundingAmount = roundingAmount;
        }

        public void Save(Stream stream, ZUGFeRDVersion version, Profile profile, ZUGFeRDFormats format)
            => new CiiWriter(this, profile).Write(stream);

        public void Save(string filename, ZUGFeRDVersion version, Profile profile, ZUGFeRDFormats format)
        {
            using (var stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
                Save(stream, version, profile, format);
        }
    }

    public class Party
    {
        public GlobalID ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LegalOrganizationID { get; set; }
        public string ContactName { get; set; }
        public string Postcode { get; set; }
        public string Street { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public CountryCodes? Country { get; set; }
    }

    public class GlobalID
    {
        public GlobalID(GlobalIDSchemeIdentifiers schemeID, string id) { SchemeID = schemeID; ID = id; }
        public GlobalIDSchemeIdentifiers SchemeID { get; set; }
        public string ID { get; set; }
    }

    public class Contact
    {
        public string Name { get; set; }
        public string OrgUnit { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNo { get; set; }
        public string FaxNo { get; set; }
    }

    public class TaxRegistration
    {
        public string No { get; set; }
        public TaxRegistrationSchemeID SchemeID { get; set; }
    }

    public class ElectronicAddress
    {
        public string Address { get; set; }
        public ElectronicAddressSchemeIdentifiers Scheme { get; set; }
    }

    public class Tax
    {
        public TaxTypes TypeCode { get; set; }
        public TaxCategoryCodes? CategoryCode { get; set; }
        public decimal Percent { get; set; }
        public decimal BasisAmount { get; set; }
        public decimal? LineTotalBasisAmount { get; set; }
        public decimal? AllowanceChargeBasisAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public string ExemptionReason { get; set; }
        public string ExemptionReasonCode { get; set; }
        public DateTime? TaxPointDate { get; set; }
    }

    public class TradeLineItem
    {
        public string LineID { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public GlobalID GlobalID { get; set; }
        public string SellerAssignedID { get; set; }
        public string BuyerAssignedID { get; set; }
        public decimal NetUnitPrice { get; set; }
        public decimal? GrossUnitPrice { get; set; }
        public QuantityCodes UnitCode { get; set; }
        public decimal UnitQuantity { get; set; }
        public decimal BilledQuantity { get; set; }
        public decimal? LineTotalAmount { get; set; }
        public TaxTypes TaxType { get; set; }
        public TaxCategoryCodes TaxCategoryCode { get; set; }
        public decimal TaxPercent { get; set; }
        public DateTime? BillingPeriodStart { get; set; }
        public DateTime? BillingPeriodEnd { get; set; }
        public DeliveryNoteReferencedDocument DeliveryNoteReferencedDocument { get; set; }
        public DeliveryNoteReferencedDocument BuyerOrderReferencedDocument { get; set; }
        public List<TradeAllowanceCharge> SpecifiedTradeAllowanceCharges { get; } = new List<TradeAllowanceCharge>();

        public void AddSpecifiedTradeAllowance(CurrencyCodes currency, decimal basisAmount, decimal actualAmount, decimal? chargePercentage, string reason, AllowanceReasonCodes reasonCode)
            => SpecifiedTradeAllowanceCharges.Add(new TradeAllowanceCharge(false, currency, basisAmount, actualAmount, chargePercentage, reason, ((int)reasonCode).ToString()));

        public void AddSpecifiedTradeCharge(CurrencyCodes currency, decimal basisAmount, decimal actualAmount, decimal? chargePercentage, string reason, ChargeReasonCodes reasonCode)
            => SpecifiedTradeAllowanceCharges.Add(new TradeAllowanceCharge(true, currency, basisAmount, actualAmount, chargePercentage, reason, reasonCode.ToString()));
    }

    /// <summary>A referenced document with its number, date and, for an order, its line.</summary>
    public class DeliveryNoteReferencedDocument
    {
        public string ID { get; set; }
        public DateTime? IssueDateTime { get; set; }
        public string LineID { get; set; }
    }

    public class TradeAllowanceCharge
    {
        public TradeAllowanceCharge(bool chargeIndicator, CurrencyCodes currency, decimal basisAmount, decimal actualAmount, decimal? chargePercentage, string reason, string reasonCode)
        {
            ChargeIndicator = chargeIndicator; Currency = currency; BasisAmount = basisAmount; ActualAmount = actualAmount;
            ChargePercentage = chargePercentage; Reason = reason; ReasonCode = reasonCode;
        }
        public bool ChargeIndicator { get; }
        public CurrencyCodes Currency { get; }
        public decimal BasisAmount { get; }
        public decimal ActualAmount { get; }
        public decimal? ChargePercentage { get; }
        public string Reason { get; }
        public string ReasonCode { get; }
        public TaxTypes? TaxType { get; set; }
        public TaxCategoryCodes? TaxCategoryCode { get; set; }
        public decimal? TaxPercent { get; set; }
    }

    public class PaymentMeans
    {
        public PaymentMeansTypeCodes TypeCode { get; set; }
        public string Information { get; set; }
        public string CreditorIdentifier { get; set; }
        public string MandateReference { get; set; }
    }

    public class FinancialAccount
    {
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string ID { get; set; }
        public string Bankleitzahl { get; set; }
        public string BankName { get; set; }
        public string Name { get; set; }
    }

    public class TradePaymentTerms
    {
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public PaymentTermsType? PaymentTermsType { get; set; }
        public int? DueDays { get; set; }
        public decimal? Percentage { get; set; }
        public decimal? BaseAmount { get; set; }
        public decimal? ActualAmount { get; set; }
        public DateTime? BasisDate { get; set; }
    }
}
