/*
 * Asks for one order's payment status. It carries its own user, encrypted password and key fields,
 * plus a flag, client code, order number and segment. Unlike the registration records, it has no
 * MemberId.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BSECheckPaymentStatusRequest : BaseRequest
    {
        public string Flag { get; set; }
        public string UserId { get; set; }
        public string EncryptedPassword { get; set; }
        public string PasswordKey { get; set; }
        public string ClientCode { get; set; }
        public string OrderNo { get; set; }
        public string Segment { get; set; }
    }

}
