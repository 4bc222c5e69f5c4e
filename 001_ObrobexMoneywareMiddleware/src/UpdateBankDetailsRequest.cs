/*
 * Wraps a single BankDetails record to update, alongside the shared base request fields.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class UpdateBankDetailsRequest : BaseRequest
    {
        public BankDetails bankDetails { get; set; }
    }
}
