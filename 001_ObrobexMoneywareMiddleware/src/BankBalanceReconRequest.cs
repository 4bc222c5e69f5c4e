/*
 * Adds a list of bank balance records to the base request for reconciliation.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BankBalanceReconRequest : BaseRequest
    {
        public List<BankBalanceReconciliation> bankBalanceReconList { get; set; }
    }
}
