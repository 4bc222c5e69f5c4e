/*
 * Reports the result of starting a reconciliation run. It holds a status string, an overall record
 * count with its debit and credit sums, and the same three figures for successful, rejected and
 * suspense records, plus two reference strings. Counts are typed as double like the sums, so any
 * count left unset reads as 0.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class InitiateReconciliationResponse: BaseResponse
    {
        public string ProcessingStatus { get; set; }
        public double TotalRecordCount { get; set; }
        public double TotalDebit { get; set; }
        public double TotalCredit { get; set; }
        public double SuccessfulRecordCount { get; set; }
        public double SuccessDebit { get; set; }
        public double SuccessCredit { get; set; }
        public double RejectedRecordCount { get; set; }
        public double RejectedDebit { get; set; }
        public double RejectedCredit { get; set; }
        public double SuspensePostCount { get; set; }
        public double SuspenseDebit { get; set; }
        public double SuspenseCredit { get; set; }
        public string InputBrAndPostingref { get; set; }
        public string AuthorizationCode { get; set; }
    }
}
