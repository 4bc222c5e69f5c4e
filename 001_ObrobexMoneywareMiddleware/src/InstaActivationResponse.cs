/*
 * Activation reply with two independent lists. One holds return messages; the other holds
 * per-customer rows that set the investor name beside the KYC and bank names and their match
 * statuses.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class InstaActivationResponse : BaseResponse
    {
        public IList<NSEReturnMessage> Return_Messages { get; set; }

        public IList<InstaActivationResponseList> InstaActivationDetails { get; set; }
    }

    public class InstaActivationResponseList
    {
        public string customer_id { get; set; }
        public string investor_name { get; set; }
        public string kyc_name { get; set; }
        public string name_as_per_bank_records { get; set; }
        public string kyc_name_match_status { get; set; }
        public string bank_name_match_status { get; set; }
        /// <summary>
        /// The property name is spelled as it stands, so a key spelled differently would leave it
        /// null.
        /// </summary>
        public string remidation_action { get; set; }
        public string created_date { get; set; }
    }
}
