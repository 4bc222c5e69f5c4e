/*
 * Reply to an insurance order, carrying the order number as text under an OrderNo element.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents an insurance order response
    /// </summary>
    [XmlRoot(ElementName = "InsuranceOrderResponse")]
    public class InsuranceOrderResponse : BaseResponse
    {
        [XmlElement(ElementName = "OrderNo")]
        public string OrderNo { get; set; }
    }
}
