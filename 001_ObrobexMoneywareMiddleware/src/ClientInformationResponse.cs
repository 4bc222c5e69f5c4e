/*
 * Customer inquiry reply rooted at FIXML like the account inquiry reply, but read through its own
 * Body1 type.
 */
using Obrobex.Moneyware.Core.SwiftEngine.Model;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    [XmlRoot(ElementName = "FIXML")]
    public class ClientInformationResponse : BaseResponse
    {
        [XmlElement(ElementName = "Body")]
        public Body1 Body { get; set; }
    }
}
