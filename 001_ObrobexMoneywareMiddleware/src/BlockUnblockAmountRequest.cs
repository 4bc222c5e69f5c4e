/*
 * Wraps a single BlockUnblockAmount instruction with the shared base request fields.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BlockUnblockAmountRequest: BaseRequest
    {
        public BlockUnblockAmount BlockUnblockAmount { get; set; }

    }
}
