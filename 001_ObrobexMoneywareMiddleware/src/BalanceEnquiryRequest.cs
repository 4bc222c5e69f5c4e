/*
 * Request body for a balance enquiry, serialized under a BalInqRequest root with the account id
 * and currency as child elements.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Balance Enquiry MWAPI Request Model
    /// </summary>
    /// 

    [XmlRoot(ElementName = "BalInqRequest")]
    public class BalanceEnquiryRequest : BaseRequest
    {

        [XmlElement(ElementName = "AcctId")]
        public string AcctId { get; set; }
        [XmlElement(ElementName = "Currency")]
        public string Currency { get; set; }
    }

}
