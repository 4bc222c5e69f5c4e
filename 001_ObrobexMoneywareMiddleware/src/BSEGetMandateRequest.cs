/*
 * Holds a mandate lookup request with the mandate id, client and member codes, a from/to date pair
 * and credentials; the dates stay unparsed strings.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEGetMandateRequest : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public string ManadateID { get; set; }
        public string EncryptedPassword { get; set; }
        public string MemberCode { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string ClientCode { get; set; }
    }
}
