/*
 * Shapes a held-away portfolio response. It echoes the investor identifiers (reqId, pan, mobile,
 * pekrn, email) and holds a list of transaction rows, a list of per-folio summary rows and one
 * error object. It mirrors MFCGetStatementDocumentData in layout, but its row classes use
 * PascalCase names. Every value, numeric or date, is kept as a string with no parsing here.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCCasDocumentData : BaseResponse
    {
        public string reqId { get; set; }
        public string pan { get; set; }
        public string mobile { get; set; }
        public string pekrn { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Both lists are null until set, and the second property is spelled heldAwaysummary with a
        /// lowercase s, so that spelling is its name wherever it is referenced.
        /// </summary>
        public IList<MFCHeldAwayTransaction> heldAwayTransaction { get; set; }
        public IList<MFCHeldAwaySummary> heldAwaysummary { get; set; }
        public MFCErrorsRespponse error { get; set; }

    }
    public class MFCHeldAwayTransaction
    {
        /// <summary>
        /// Email appears on every row as well as on the parent record, and nothing here requires
        /// the two to match.
        /// </summary>
        public string Email { get; set; }
        public string Amc { get; set; }
        public string AmcName { get; set; }
        public string Folio { get; set; }
        public string CheckDigit { get; set; }
        public string TrxnDate { get; set; }
        public string PostedDate { get; set; }
        public string Scheme { get; set; }
        public string SchemeName { get; set; }
        public string TrxnDesc { get; set; }
        public string TrxnAmount { get; set; }
        public string TrxnUnits { get; set; }
        public string PurchasePrice { get; set; }
        public string SttTax { get; set; }
        public string Tax { get; set; }
        public string TotalTax { get; set; }
        public string TrxnMode { get; set; }
        public string StampDuty { get; set; }
        public string TrxnCharge { get; set; }
        public string TrxnTypeFlag { get; set; }
        public string Isin { get; set; }
    }
    public class MFCHeldAwaySummary
    {
        public string Email { get; set; }
        public string Amc { get; set; }
        public string AmcName { get; set; }
        public string Folio { get; set; }
        public string Scheme { get; set; }
        public string SchemeName { get; set; }
        public string KycStatus { get; set; }
        public string BrokerCode { get; set; }
        public string BrokerName { get; set; }
        public string RtaCode { get; set; }
        /// <summary>
        /// DecimalUnits, DecimalAmount and DecimalNav are strings despite their names, and nothing
        /// here converts them.
        /// </summary>
        public string DecimalUnits { get; set; }
        public string DecimalAmount { get; set; }
        public string DecimalNav { get; set; }
        public string LastTrxnDate { get; set; }
        public string OpeningBal { get; set; }
        public string MarketValue { get; set; }
        public string Nav { get; set; }
        /// <summary>
        /// OpeningBal, ClosingBalance, MarketValue and CostValue are stored as received and are not
        /// derived from one another or from Nav.
        /// </summary>
        public string ClosingBalance { get; set; }
        public string LastNavDate { get; set; }
        public string IsDemat { get; set; }
        public string AssetType { get; set; }
        public string Isin { get; set; }
        public string NomineeStatus { get; set; }
        public string TaxStatus { get; set; }
        public string CostValue { get; set; }
    }
}
