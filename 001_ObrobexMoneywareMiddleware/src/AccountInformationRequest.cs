/*
 * Account inquiry for one account id; as a serialization root its element is AcctInqRq, with child
 * AcctId.
 */
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    [XmlRoot(ElementName = "AcctInqRq")]
    public class AccountInformationRequest : BaseRequest
    {
        [XmlElement(ElementName = "AcctId")]
        public string AcctId { get; set; }
    }
}
