/*
 * Core-banking account inquiry keyed by one customer id, written as a CustId element.
 */
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    public class AccountDetailsRequest : BaseRequest
    {
        [XmlElement(ElementName = "CustId")]
        public string CustId { get; set; }
    }
}
