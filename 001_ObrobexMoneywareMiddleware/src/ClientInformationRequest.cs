/*
 * Customer inquiry for one customer id; as a serialization root its element is CustInqRq, with
 * child CustId.
 */
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    [XmlRoot(ElementName = "CustInqRq")]
    public class ClientInformationRequest : BaseRequest
    {
        [XmlElement(ElementName = "CustId")]
        public string CustId { get; set; }
    }
}
