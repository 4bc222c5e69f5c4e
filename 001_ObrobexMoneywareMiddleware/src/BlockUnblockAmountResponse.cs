/*
 * Adds an error code and a ResponseIdentifier, a name the instruction also carries, to
 * BaseResponse.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BlockUnblockAmountResponse : BaseResponse
    {
        public string ResponseIdentifier { get; set; }
        public string ErrorCode { get; set; }
    }
}
