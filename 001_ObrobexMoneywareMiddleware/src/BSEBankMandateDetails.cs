/*
 * Carries the bank, account and schedule fields for registering one payment mandate, in the form
 * nested inside BSESaveMandateRequest.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEBankMandateDetails : BaseRequest
    {

        public string MICRCode { get; set; }
        public string IFSCCode { get; set; }
        public string AccountType { get; set; }
        public string Accountno { get; set; }
        public string MandateType { get; set; }
        /// <summary>
        /// Amount, StartDate and EndDate are plain strings, so values pass through exactly as set,
        /// with no parsing or range check in this class.
        /// </summary>
        public string Amount { get; set; }
        public string ClientCode { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string UserId { get; set; }
        public string PasswordKey { get; set; }
        public string Flag { get; set; }
        public string Param { get; set; }

    }
}
