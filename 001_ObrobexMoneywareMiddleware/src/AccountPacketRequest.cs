/*
 * Holds an account lookup: account number, request id, request date and transaction id, all as
 * unparsed strings.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class AccountPacketRequest : BaseRequest
    {
        public string acctno { get; set; }
        public string RequestUUID { get; set; }
        public string RequestedDate { get; set; }
        public string TransactionId { get; set; }
    }
}
