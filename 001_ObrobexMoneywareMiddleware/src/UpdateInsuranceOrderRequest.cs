/*
 * Update for an existing insurance order, named by OrderNo, carrying a Status and an
 * ApplicationNo; all three are strings sent as XML elements of the same names.
 */
using System.Xml.Serialization;


namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents a default update insurance order request
    /// </summary>
    [XmlRoot(ElementName = "UpdateInsuranceOrderRequest")]
    public class UpdateInsuranceOrderRequest : BaseRequest
    {
        #region Public Properties
        [XmlElement(ElementName = "OrderNo")]
        public string OrderNo { get; set; }
        [XmlElement(ElementName = "Status")]
        public string Status { get; set; }
        [XmlElement(ElementName = "ApplicationNo")]
        public string ApplicationNo { get; set; }
        #endregion

    }
}
