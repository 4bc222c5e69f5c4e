/*
 * Custom data for a money transfer: XferTrnAdd_CustomData holds repeated PARTTRAN entries, each
 * with a serial number and transaction code as elements and isMultiRec and IsNRI flags as
 * attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Money Transfer API Custom Data Model
    /// </summary>
    /// 

    [XmlRoot(ElementName = "PARTTRAN")]
    public class PARTTRAN
    {

        [XmlElement(ElementName = "SERIAL_NUM")]
        public string SERIAL_NUM { get; set; }
        [XmlElement(ElementName = "TRANCODE")]
        public string TRANCODE { get; set; }
        [XmlAttribute(AttributeName = "isMultiRec")]
        public string IsMultiRec { get; set; }
        [XmlAttribute(AttributeName = "IsNRI")]
        public string IsNRI { get; set; }
    }

    [XmlRoot(ElementName = "XferTrnAdd_CustomData")]
    public class XferTrnAdd_CustomData
    {

        /// <summary>
        /// Entries appear as sibling PARTTRAN elements with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "PARTTRAN")]
        public List<PARTTRAN> PARTTRAN { get; set; }
    }
}
