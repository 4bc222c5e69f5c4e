/*
 * Maps the AcctId XML element of a balance enquiry response: account number, type, currency and
 * bank details. It is in the global namespace, separate from the namespaced AcctId.
 */
using System.Xml.Serialization;

/// <summary>
/// Balance Enquiry MWAPI Response Model
/// </summary>
[XmlRoot(ElementName = "AcctId")]
public class AcctId
{

    [XmlElement(ElementName = "AcctId1")]
    public string AcctId1 { get; set; }
    [XmlElement(ElementName = "AcctType")]
    public AcctType AcctType { get; set; }
    [XmlElement(ElementName = "AcctCurr")]
    public string AcctCurr { get; set; }
    [XmlElement(ElementName = "BankInfo")]
    public BankInfo BankInfo { get; set; }
}
