/*
 * Names the single Order to cancel, on BaseRequest, using the Order type from the imported
 * namespace.
 */
using Obrobex.MoneyWare.Core.SwiftEngine.Model.Message.MT300;

namespace Obrobex.Moneyware.Middleware
{
    public class CancelEquityOrderRequest : BaseRequest
    {
        public Order OrderToBeCancelled { get; set; }
    }
}
