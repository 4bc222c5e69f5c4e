using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents a default update insurance order response
    /// </summary>
    [XmlRoot(ElementName = "UpdateInsuranceOrderResponse")]
    public class UpdateInsuranceOrderResponse : BaseResponse
    {
    }
}
