/*
 * Adds no members to BaseResponse, so only the type marks a bank-details update reply.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class UpdateBankDetailsResponse : BaseResponse
    {
      
    }
}
