/*
 * Carries the filter for a transaction status query: credential and code fields, an iin, a date
 * range, and transaction type and status filters, all as strings on BaseRequest.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEGetTransactionStatus : BaseRequest
    {
        public string Appln_id { get; set; }
        public string Password { get; set; }
        public string BrokCode { get; set; }
        public string ria_code { get; set; }
        public string iin { get; set; }
        /// <summary>
        /// Nothing here checks the format of the two dates or that from_date is not after to_date.
        /// </summary>
        public string from_date { get; set; }
        public string to_date { get; set; }
        public string trxn_type { get; set; }

        public string Trxn_status { get; set; }
        public string rta_code { get; set; }
    }
}
