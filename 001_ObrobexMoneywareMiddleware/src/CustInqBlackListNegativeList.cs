/*
 * Maps a customer's blacklist and negation details: a flag, notes and a reason code for each.
 */
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// BlacklistReasonCode and NegationReasonCode have the same single ReasonCode child but stay
    /// separate types, each with its own root name.
    /// </summary>
    [XmlRoot(ElementName = "BlacklistReasonCode")]
    public class BlacklistReasonCode
    {
        [XmlElement(ElementName = "ReasonCode")]
        public string ReasonCode { get; set; }
    }

    [XmlRoot(ElementName = "NegationReasonCode")]
    public class NegationReasonCode
    {
        [XmlElement(ElementName = "ReasonCode")]
        public string ReasonCode { get; set; }
    }

    [XmlRoot(ElementName = "BlackListNegativeListDtls")]
    public class BlackListNegativeListDtls
    {
        /// <summary>
        /// IsBlacklisted and IsNegated are strings, not bools, so the flag text is kept as
        /// received.
        /// </summary>
        [XmlElement(ElementName = "IsBlacklisted")]
        public string IsBlacklisted { get; set; }
        [XmlElement(ElementName = "BlacklistNotes")]
        public string BlacklistNotes { get; set; }
        [XmlElement(ElementName = "BlacklistReasonCode")]
        public BlacklistReasonCode BlacklistReasonCode { get; set; }
        [XmlElement(ElementName = "IsNegated")]
        public string IsNegated { get; set; }
        [XmlElement(ElementName = "NegationNotes")]
        public string NegationNotes { get; set; }
        [XmlElement(ElementName = "NegationReasonCode")]
        public NegationReasonCode NegationReasonCode { get; set; }
    }
}
