// Stand-in for the code lists of the ZUGFeRD library (namespace s2industries.ZUGFeRD), which no
// package registry here serves. Only the lists the program names; values are the codes that the
// Cross Industry Invoice carries (ISO 4217, ISO 3166-1, UN/ECE Rec. 20, UNTDID 4461/5153/5189/5305/
// 7161, EAS), so that the program's ParseEnumOrDefault and int casts of stored codes give them.
namespace s2industries.ZUGFeRD
{
    public enum ZUGFeRDVersion { Version23 }
    public enum ZUGFeRDFormats { CII }
    public enum Profile { Basic }

    public enum CurrencyCodes
    {
        EUR, AED, AUD, BGN, BRL, CAD, CHF, CNY, CZK, DKK, GBP, HKD, HUF, INR, ISK, JPY, KRW, MXN, NOK,
        NZD, PLN, RON, RSD, RUB, SEK, SGD, THB, TRY, UAH, USD, ZAR
    }

    public enum CountryCodes
    {
        Unknown,
        AD, AE, AF, AG, AI, AL, AM, AO, AQ, AR, AS, AT, AU, AW, AX, AZ, BA, BB, BD, BE, BF, BG, BH, BI,
        BJ, BL, BM, BN, BO, BQ, BR, BS, BT, BV, BW, BY, BZ, CA, CC, CD, CF, CG, CH, CI, CK, CL, CM, CN,
        CO, CR, CU, CV, CW, CX, CY, CZ, DE, DJ, DK, DM, DO, DZ, EC, EE, EG, EH, ER, ES, ET, FI, FJ, FK,
        FM, FO, FR, GA, GB, GD, GE, GF, GG, GH, GI, GL, GM, GN, GP, GQ, GR, GS, GT, GU, GW, GY, HK, HM,
        HN, HR, HT, HU, ID, IE, IL, IM, IN, IO, IQ, IR, IS, IT, JE, JM, JO, JP, KE, KG, KH, KI, KM, KN,
        KP, KR, KW, KY, KZ, LA, LB, LC, LI, LK, LR, LS, LT, LU, LV, LY, MA, MC, MD, ME, MF, MG, MH, MK,
        ML, MM, MN, MO, MP, MQ, MR, MS, MT, MU, MV, MW, MX, MY, MZ, NA, NC, NE, NF, NG, NI, NL, NO, NP,
        NR, NU, NZ, OM, PA, PE, PF, PG, PH, PK, PL, PM, PN, PR, PS, PT, PW, PY, QA, RE, RO, RS, RU, RW,
        SA, SB, SC, SD, SE, SG, SH, SI, SJ, SK, SL, SM, SN, SO, SR, SS, ST, SV, SX, SY, SZ, TC, TD, TF,
        TG, TH, TJ, TK, TL, TM, TN, TO, TR, TT, TV, TW, TZ, UA, UG, UM, US, UY, UZ, VA, VC, VE, VG, VI,
        VN, VU, WF, WS, XI, YE, YT, ZA, ZM, ZW
    }

    /// <summary>UN/ECE Recommendation 20 unit codes; Unknown is not written.</summary>
    public enum QuantityCodes
    {
        Unknown, H87, C62, XPP, SET, PR, PA, XBX, XCT, XPK, XRO, KGM, GRM, TNE, MTR, CMT, MMT, KMT, MTK,
        MTQ, LTR, MLT, HUR, MIN, SEC, DAY, WEE, MON, ANN, KWH, LS, P1
    }

    /// <summary>UNTDID 5153.</summary>
    public enum TaxTypes { VAT }

    /// <summary>UNTDID 5305, as far as EN 16931 uses it; the standard rate S is the fallback.</summary>
    public enum TaxCategoryCodes { S, Z, E, AE, K, G, O, L, M }

    public enum TaxRegistrationSchemeID { VA, FC }

    /// <summary>UNTDID 4461 payment means, by number; stored codes are cast to it.</summary>
    public enum PaymentMeansTypeCodes
    {
        NotDefined = 1, InCash = 10, Cheque = 20, CreditTransfer = 30, DebitTransfer = 31,
        PaymentToBankAccount = 42, BankCard = 48, DirectDebit = 49, SEPACreditTransfer = 58, SEPADirectDebit = 59
    }

    /// <summary>CASH: a cash discount (Skonto) term.</summary>
    public enum PaymentTermsType { CASH }

    /// <summary>EAS code list, by number; stored scheme ids are cast to it.</summary>
    public enum ElectronicAddressSchemeIdentifiers { UmsatzsteueridentifikationsNummer = 9930 }

    /// <summary>TRADE is written as UNTDID 5189 code 95 (discount).</summary>
    public enum AllowanceReasonCodes { TRADE = 95 }

    /// <summary>UNTDID 7161; FC is freight service.</summary>
    public enum ChargeReasonCodes { FC }

    /// <summary>NotIdentified: an identifier without a scheme, written as a plain ID.</summary>
    public enum GlobalIDSchemeIdentifiers { NotIdentified }
}
