/*
 * SMS send request serialized as a Root element holding a channel id, a key and Row elements, each
 * giving a reference id, mobile number and message text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    [XmlRoot(ElementName = "Root")]
    public class SendSMSAPIRequest : BaseRequest
    {
        [XmlElement(ElementName = "ChnlId")]
        public string ChnlId { get; set; }
        [XmlElement(ElementName = "Key")]
        public string Key { get; set; }
        /// <summary>
        /// XmlElement on the list writes each item as a sibling Row element with no wrapper
        /// element.
        /// </summary>
        [XmlElement(ElementName = "Row")]
        public List<Row> Row { get; set; }
    }
    [XmlRoot(ElementName = "Row")]
    public class Row
    {
        [XmlElement(ElementName = "RefId")]
        public string RefId { get; set; }
        [XmlElement(ElementName = "MobNo")]
        public string MobNo { get; set; }
        [XmlElement(ElementName = "Msg")]
        public string Msg { get; set; }
    }
}
