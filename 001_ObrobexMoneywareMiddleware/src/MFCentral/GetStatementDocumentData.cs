/*
 * Shapes a mutual-fund statement response. It echoes the request (reqId, pan, pekrn, email, mobile
 * and the date range) and holds three lists of rows: transactions, capital-gains period summaries
 * and per-scheme totals. Every field is a string, including amounts, units, prices and dates, so
 * nothing here parses, validates or sums values. The class extends BaseResponse and also carries
 * its own single error object.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCGetStatementDocumentData : BaseResponse
    {
        public string reqId { get; set; }
        public string pan { get; set; }
        public string pekrn { get; set; }
        public string email { get; set; }
        public string mobile { get; set; }
        /// <summary>
        /// fromDate and toDate are plain strings with no format or ordering check, so a range whose
        /// toDate falls before fromDate is held exactly as given.
        /// </summary>
        public string fromDate { get; set; }
        public string toDate { get; set; }
        /// <summary>
        /// None of the lists is initialised here, so each stays null until set, and callers must
        /// check for null before iterating.
        /// </summary>
        public IList<MFCTransactionDetails> transactionDetails { get; set; }
        public IList<MFCSummaryDetails> summaryDetails { get; set; }
        public IList<MFCschemeDetails> schemeDetails { get; set; }

        /// <summary>
        /// error is a single MFCErrorsRespponse, unlike the List of them that MFCValidateOTPRes
        /// carries.
        /// </summary>
        public MFCErrorsRespponse error { get; set; }
    }

    public class MFCTransactionDetails
    {
        public string amc { get; set; }
        public string amcName { get; set; }
        public string folio { get; set; }
        public string schemeName { get; set; }

        public string desc { get; set; }
        public string date { get; set; }
        public string units { get; set; }
        public string amount { get; set; }
        public string price { get; set; }
        public string  stt { get; set; }

        /// <summary>
        /// desc_1 and date_1 hold a second description and date in the same row, kept apart from
        /// desc and date above.
        /// </summary>
        public string desc_1 { get; set; }
        public string date_1 { get; set; }
        public string purhUnit { get; set; }
        public string redUnits { get; set; }
        public string unitCost { get; set; }
        public string indexedCost { get; set; }
        public string grandfatheredUnits { get; set; }
        public string grandfatheredNAV { get; set; }
        public string grandfatheredMarketValue { get; set; }
        public string shortTerm { get; set; }
        public string taxPerc { get; set; }
        public string taxDeduct { get; set; }
        public string taxSurcharge { get; set; }
        public string assetClass { get; set; }

        public string name { get; set; }
        public string clientStatus { get; set; }
        public string pan { get; set; }
        public string guardianPan { get; set; }
        public string longTermWithoutIndex { get; set; }
        public string longTermWithIndex { get; set; }
    }

    public class MFCSummaryDetails
    {
        public string Sno { get; set; }
        public string summaryOfCapitalGains { get; set; }
        public string aprilJune { get; set; }
        public string juneSept { get; set; }
        public string septDec { get; set; }
        public string decMar { get; set; }
        public string marApril { get; set; }
        /// <summary>
        /// total is stored as received and is not computed from the period columns, so it can
        /// disagree with their sum.
        /// </summary>
        public string total { get; set; }

    }

    public class MFCschemeDetails
    {

        public string schemeName { get; set; }
        public string totalCount { get; set; }
        public string totalAmount { get; set; }
        public string totalCost { get; set; }
        public string indexedCost { get; set; }
        public string marketValue { get; set; }
        public string shortTerm { get; set; }
        public string longTermWithIndex { get; set; }
        public string longTermWithoutIndexation { get; set; }
        public string tds { get; set; }

    }
}
