/*
 * Returns the external order identifier as text and an OrderStatus from the imported namespace, on
 * BaseResponse.
 */
using Obrobex.MoneyWare.Core.SwiftEngine.Model.Message.MT300;

namespace Obrobex.Moneyware.Middleware
{
    public class CancelEquityOrderResponse : BaseResponse
    {
        public string ExternalOrderID { get; set; }
        public OrderStatus OrderStatus { get; set; }
    }
}
