/*
 * Customer inquiry reply rooted at FIXML like the account inquiry reply, but read through its own
 * Body1 type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    [XmlRoot(ElementName = "FIXML")]
    public class ClientInformationResponse : BaseResponse
    {
        [XmlElement(ElementName = "Body")]
        public Body1 Body { get; set; }
    }

    [XmlRoot(ElementName = "Body")]
    public class Body1
    {
        [XmlElement(ElementName = "CustInqResponse")]
        public CustInqResponse CustInqResponse { get; set; }
    }

    [XmlRoot(ElementName = "CustInqResponse")]
    public class CustInqResponse
    {
        [XmlElement(ElementName = "CustInqRs")]
        public CustInqRs CustInqRs { get; set; }
    }

    [XmlRoot(ElementName = "CustInqRs")]
    public class CustInqRs
    {
        [XmlElement(ElementName = "CustInqAddrInfo")]
        public List<CustInqAddrInfo> CustInqAddrInfo { get; set; }
    }
}
