/*
 * Mandate-status reply: a response status, a total, an error remark and a list of mandate rows
 * with bank, amount, UMRN, status, rejection and date fields.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEGetMandateStatusResponse : BaseResponse
    {
        public string response_status { get; set; }
        /// <summary>
        /// The total is a separate string, and nothing here checks it against the number of rows in
        /// report_data.
        /// </summary>
        public string report_data_total { get; set; }
        /// <summary>
        /// Declared as List rather than IList, unlike the other list-bearing replies here.
        /// </summary>
        public List<report_data> report_data { get; set; }
        public string error_remark { get; set; }
    }

    public class report_data
    {
        public string Mandate_id { get; set; }
        public string member_Mandate_Id { get; set; }
        public string client_Code { get; set; }
        public string Bank_holder_name { get; set; }
        public string member_Code { get; set; }
        public string Bank_name { get; set; }
        public string bankBranch { get; set; }
        /// <summary>
        /// The amount and every date in a row stay strings, so parsing and formatting are left to
        /// callers.
        /// </summary>
        public string Amount { get; set; }
        public string registration_Date { get; set; }
        public string status { get; set; }
        public string enachStatus { get; set; }
        public string rejectReason { get; set; }
        public string Umrn_no { get; set; }
        public string remarks { get; set; }
        public string approved_Date { get; set; }
        public string Account_no { get; set; }
        public string mandate_Collection_Type { get; set; }
        public string mandate_Type { get; set; }
        public string date_Of_Upload { get; set; }
        public string From_date { get; set; }
        public string To_date { get; set; }
        public string date_Of_Reupload { get; set; }
    }
}
