/*
 * Carries transaction reconciliation entries, typed as the same BankBalanceReconciliation record
 * the balance request uses.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BankTransactionReconciliationRequest : BaseRequest
    {
        public List<BankBalanceReconciliation> bankTransactionReconReconciliation { get; set; }
    }
}
