/*
 * Request for a money transfer sent as a script execution call, serialized under an
 * executeFinacleScriptRequest root. It holds an input block with a request id, and a custom data
 * block with transaction type, subtype, channel reference, date, one entry per transaction leg, an
 * optional CustInqRs block and a message.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Money Transfer API Request Model
    /// </summary>
    /// 

    [XmlRoot(ElementName = "executeFinacleScriptRequest")]
    public class MoneyTransferRequest_BOB : BaseRequest
    {

        [XmlElement(ElementName = "ExecuteFinacleScriptInputVO")]
        public ExecuteFinacleScriptInputVO ExecuteFinacleScriptInputVO { get; set; }
        [XmlElement(ElementName = "executeFinacleScript_CustomData")]
        public executeFinacleScript_CustomData executeFinacleScript_CustomData { get; set; }
    }

    [XmlRoot(ElementName = "ExecuteFinacleScriptInputVO")]
    public class ExecuteFinacleScriptInputVO
    {

        [XmlElement(ElementName = "requestId")]
        public string requestId { get; set; }
    }

    [XmlRoot(ElementName = "executeFinacleScript_CustomData")]
    public class executeFinacleScript_CustomData
    {

        /// <summary>
        /// The C# name TranType is written as the TrnType element, because the XmlElement name, not
        /// the property name, controls the XML.
        /// </summary>
        [XmlElement(ElementName = "TrnType")]
        public string TranType { get; set; }
        [XmlElement(ElementName = "TrnSubType")]
        public string TranSubType { get; set; }
        [XmlElement(ElementName = "DelChanRefNo")]
        public string DelChanRefNo { get; set; }
        [XmlElement(ElementName = "TranDate")]
        public string TranDate { get; set; }
        /// <summary>
        /// Each leg becomes its own PartTrnRec element with no wrapper, and a null list writes
        /// none.
        /// </summary>
        [XmlElement(ElementName = "PartTrnRec")]
        public List<PartTrnRec1> PartTrnRec { get; set; }
        [XmlElement(ElementName = "CustInqRs")]
        public CustInqRs CustInqRs { get; set; }
        [XmlElement(ElementName = "MESSAGE")]
        public string MESSAGE { get; set; }
    }

    /// <summary>
    /// The C# name differs from PartTrnRec, another class in this namespace, yet both serialize
    /// under the PartTrnRec element name.
    /// </summary>
    [XmlRoot(ElementName = "PartTrnRec")]
    public class PartTrnRec1
    {

        [XmlElement(ElementName = "AcctId")]
        public string AcctId { get; set; }
        [XmlElement(ElementName = "DrCrInd")]
        public string DrCrInd { get; set; }
        [XmlElement(ElementName = "amountValue")]
        public string AmountValue { get; set; }
        [XmlElement(ElementName = "TrnPart")]
        public string TrnPart { get; set; }
        /// <summary>
        /// IsNRI and isMultiRec are XML attributes on the PartTrnRec element, not child elements,
        /// and keep their differing capitalisation.
        /// </summary>
        [XmlAttribute(AttributeName = "IsNRI")]
        public string IsNRI { get; set; }
        [XmlAttribute(AttributeName = "isMultiRec")]
        public string IsMultiRec { get; set; }
    }

}
