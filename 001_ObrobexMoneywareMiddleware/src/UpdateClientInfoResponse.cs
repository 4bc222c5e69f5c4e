/*
 * Adds no members; the update reply carries only BaseResponse.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class UpdateClientInfoResponse : BaseResponse
    {
    }
}
