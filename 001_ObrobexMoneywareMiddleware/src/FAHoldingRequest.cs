/*
 * Parameters for a fund-accounting holding report: NAV and holding dates, scheme and account
 * filters, currency choices, display flags and the requesting user.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{   
    public class FAHoldingRequest : BaseRequest
    {    
        /// <summary>
        /// Null leaves a date unset; a plain DateTime would default to DateTime.MinValue instead.
        /// </summary>
        public Nullable<DateTime> NAVDate { get; set; }
        public string SchemeID { get; set; }
        /// <summary>
        /// Id filters like this are single strings rather than lists; how several ids are packed is
        /// decided where the string is read.
        /// </summary>
        public string AccountGroupIDs { get; set; }
        public string LedgerAccountIDs { get; set; }
        public string CurrencyTypeForNAVComputation { get; set; }
        /// <summary>
        /// Unset ints stay 0 and unset bools false, which cannot be told apart from values set on
        /// purpose.
        /// </summary>
        public int DisplayCurrencyID { get; set; }
        public bool ShowOnlyRootGroups { get; set; }
        public bool ExcludeInvestmentAccounts { get; set; }
        public string Resultsets { get; set; }
        public string ReportType { get; set; }
        public string SchemeTypeIDs { get; set; }
        public bool LiveAllSchemes { get; set; }
        public string AssetTypeIDs { get; set; }
        public string IssuerAssociates { get; set; }
        public string InstrumentIDs { get; set; }
        public string ManagerTypeIDs { get; set; }
        public string HoldingCurrencyType { get; set; }
        public int HoldingDisplayCurrencyID { get; set; }
        public string IssuerIds { get; set; }
        public string RatingIds { get; set; }
        public int UserId { get; set; }
        public Nullable<DateTime> HoldingDate { get; set; }
        public string SchemeShortName { get; set; }
        public string SchemePlanOptionCode { get; set; }
        
    }
}
