/*
 * Holds a customer lookup: customer id plus request id, request date and transaction id, all
 * strings that are null until set.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class ClientInfoRequest : BaseRequest
    {
        public string CustId { get; set; }
        public string RequestUUID { get; set; }
        public string RequestedDate { get; set; }
        public string TransactionId { get; set; }
    }
}
