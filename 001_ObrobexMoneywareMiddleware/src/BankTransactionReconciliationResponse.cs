/*
 * Adds no members to BaseResponse, so only the type marks a transaction reconciliation reply.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BankTransactionReconciliationResponse : BaseResponse
    {

    }
}
