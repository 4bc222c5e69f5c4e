/*
 * Returns a list of mandate records with an overall Message and Status; each BSEMandateDetails row
 * keeps all its fields as strings.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEMandateDetailsResponse
    {
        /// <summary>
        /// Null until assigned, so readers must check for null before iterating; an empty list and
        /// a missing list are different states.
        /// </summary>
        public List<BSEMandateDetails> mandateData { get; set; }
        public string Message { get; set; }
        public string Status { get; set; }
    }

    public class BSEMandateDetails
    {
        public string MandateId { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string MemberCode { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string Amount { get; set; }
        public string RegnDate { get; set; }  
        /// <summary>
        /// This per-mandate Status is a separate property from the response-level Status, so the
        /// two can hold different values.
        /// </summary>
        public string Status { get; set; }       
        public string UMRNNo { get; set; }
        public string Remarks { get; set; }
        public string ApprovedDate { get; set; }
        public string BankAccNo { get; set; }
        public string CollectionType { get; set; }
        public string MandateType { get; set; }
        public string UploadDate { get; set; }
    }
}
