/*
 * Declares no members of its own, so a placement reply carries only what BaseResponse holds.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class AllfundsPlaceOrderResponse : BaseResponse
    {
    }
}
