/*
 * Returns the external order identifier as text and an OrderStatus from the imported namespace, on
 * BaseResponse.
 */

namespace Obrobex.Moneyware.Middleware
{
    public class CancelEquityOrderResponse : BaseResponse
    {
        public string ExternalOrderID { get; set; }
        public OrderStatus OrderStatus { get; set; }
    }
}
