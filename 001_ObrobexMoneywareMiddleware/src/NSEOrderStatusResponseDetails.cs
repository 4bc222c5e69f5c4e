/*
 * Shapes the exchange's order-status reply: NSEService_response wraps one NSEReturn_msg as read
 * from XML, and NSEOrderStatusResponseDetails gives callers a list of those messages plus a return
 * code. All message fields stay raw strings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    public class NSEOrderStatusResponseDetails:BaseResponse
    {
        public IList<NSEReturn_msg> Return_Messages { get; set; }
        public string return_code { get; set; }
    }
    /// <summary>
    /// NSESIPINSTDUEREPORT.cs gives NSEReturn_message the same root name with other children, so
    /// the type passed to the serializer decides how the element is read.
    /// </summary>
    [XmlRoot(ElementName = "NSEReturn_msg")]
    public class NSEReturn_msg
    {
        [XmlElement(ElementName = "ref_no")]
        public string ref_no { get; set; }
        [XmlElement(ElementName = "trxn_status")]
        public string trxn_status { get; set; }
        [XmlElement(ElementName = "REJECTION_DATE")]
        public string REJECTION_DATE { get; set; }
        [XmlElement(ElementName = "AUTHORIZED_DATE_TIME")]
        public string AUTHORIZED_DATE_TIME { get; set; }
        [XmlElement(ElementName = "order_remark")]
        public string order_remark { get; set; }
        [XmlElement(ElementName = "Authentication_status")]
        public string Authentication_status { get; set; }
    }
    [XmlRoot(ElementName = "NSEService_response")]
    public class NSEService_response
    {
        [XmlElement(ElementName = "NSEReturn_msg")]
        public NSEReturn_msg Return_msg { get; set; }
    }
}
