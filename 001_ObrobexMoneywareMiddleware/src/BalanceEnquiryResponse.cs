/*
 * Response for a balance enquiry, adding to BaseResponse the parsed BalInqRs block and a flat list
 * of AcctBal entries directly under the BalInqResponse root.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Balance Enquiry MWAPI Response Model
    /// </summary>
    /// 

    [XmlRoot(ElementName = "BalInqResponse")]
    public class BalanceEnquiryResponse : BaseResponse
    {
        [XmlElement(ElementName = "BalInqRs")]
        public BalInqRs BalInqRs { get; set; }
        [XmlElement(ElementName = "AcctBal")]
        public List<AcctBal> AcctBal { get; set; }
    }

}
