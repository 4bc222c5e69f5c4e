/*
 * A request naming the bank account to reconcile, on top of the common BaseRequest envelope.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BankBalanceReconciliationRequest : BaseRequest
    {
        /// <summary>
        /// Get or Sets Bank Account Number
        /// </summary>
        public string BankAccountNumber { get; set; }
    }
}
