/*
 * A response envelope that returns bank balance reconciliation rows as a list, next to the common
 * BaseResponse status fields.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BankBalanceReconciliationResponse : BaseResponse
    {
        /// <summary>
        /// Get or Sets Bank balance reconciliation List
        /// </summary>
        public IList<BankBalanceReconciliation> BankBalanceReconciliation { get; set; }
    }
}
