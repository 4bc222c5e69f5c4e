/*
 * Carries an order-status report query to the exchange: login credentials, broker and investor
 * ids, a date window, unique_no and report filters. XmlSerializer writes each property under the
 * element name given in its attribute.
 */
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    public class NSEOrderStatusRequestDetails : BaseRequest
    {
        [XmlElement(ElementName = "appln_id")]
        public string appln_id { get; set; }
        [XmlElement(ElementName = "password")]
        public string password { get; set; }
        [XmlElement(ElementName = "broker_code")]
        public string broker_code { get; set; }
        [XmlElement(ElementName = "iin")]
        public string iin { get; set; }
        /// <summary>
        /// from_date/to_date and fromdate/todate map to different element names, so both pairs are
        /// written when both are set; XmlSerializer leaves out a null string.
        /// </summary>
        [XmlElement(ElementName = "from_date")]
        public string from_date { get; set; }
        [XmlElement(ElementName = "to_date")]
        public string to_date { get; set; }
        [XmlElement(ElementName = "unique_no")]
        public string unique_no { get; set; }
        [XmlElement(ElementName = "fromdate")]
        public string fromdate { get; set; }
        [XmlElement(ElementName = "todate")]
        public string todate { get; set; }
        [XmlElement(ElementName = "report_type")]
        public string report_type { get; set; }
        [XmlElement(ElementName = "product_id")]
        public string product_id { get; set; }
    }
}
