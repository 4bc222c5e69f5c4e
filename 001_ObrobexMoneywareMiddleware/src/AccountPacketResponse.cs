/*
 * Maps an XML account reply onto nested types. Header leads through ResponseHeader to
 * HostTransaction and its Status. Body leads through two nested elements to the custom data, which
 * holds the joint holder records, the operation mode code, the main customer id and the account
 * open date. Every link is a property named by XmlElement, so element names, not class names,
 * decide what is read.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class AccountPacketResponse : BaseResponse
    {
        /// <summary>
        /// XmlRoot takes effect only when a type is itself passed to XmlSerializer as the root;
        /// when the type is reached through a property, that property's XmlElement name governs
        /// instead.
        /// </summary>
        [XmlRoot(ElementName = "Header")]
        public class ResponseHeader
        {
            [XmlElement(ElementName = "HostTransaction")]
            public HostTransaction HostTransaction { get; set; }
        }

        [XmlRoot(ElementName = "ResponseHeader")]
        public class HostTransaction
        {
            [XmlElement(ElementName = "Status")]
            public string Status { get; set; }
        }

        [XmlRoot(ElementName = "Body")]
        public class Body
        {
            [XmlElement(ElementName = "executeFinacleScriptResponse")]
            public executeFinacleScriptResponse executeFinacleScriptResponse { get; set; }
        }

        [XmlRoot(ElementName = "Body")]
        public class executeFinacleScriptResponse
        {
            [XmlElement(ElementName = "executeFinacleScript_CustomData")]
            public executeFinacleScript_CustomData executeFinacleScript_CustomData { get; set; }
        }

        [XmlRoot(ElementName = "executeFinacleScriptResponse")]
        public class executeFinacleScript_CustomData
        {

            /// <summary>
            /// XmlElement on a list means each holder appears as a repeated element directly under
            /// its parent, with no wrapping element.
            /// </summary>
            [XmlElement(ElementName = "Joint_Holder_Record")]
            public List<Joint_Holder_Record> Joint_Holder_Record { get; set; }

            [XmlElement(ElementName = "modeOprnCode")]
            public string modeOprnCode { get; set; }

            [XmlElement(ElementName = "MainCustId")]
            public string MainCustId { get; set; }

            /// <summary>
            /// Kept as a string, so the date text is not parsed or validated here.
            /// </summary>
            [XmlElement(ElementName = "acctOpenDate")]
            public string acctOpenDate { get; set; }
        }

        [XmlRoot(ElementName = "executeFinacleScript_CustomData")]
        public class Joint_Holder_Record
        {
            [XmlElement(ElementName = "serialNo")]
            public string serialNo { get; set; }

            [XmlElement(ElementName = "JT_Type")]
            public string JT_Type { get; set; }

            [XmlElement(ElementName = "JT_Name")]
            public string JT_Name { get; set; }

            [XmlElement(ElementName = "cust_id")]
            public string cust_id { get; set; }
        }

        public class Header
        {
            [XmlElement(ElementName = "ResponseHeader")]
            public ResponseHeader ResponseHeader { get; set; }
        }
    }
}
