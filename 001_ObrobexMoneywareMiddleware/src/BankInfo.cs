/*
 * Maps the BankInfo XML element inside AcctId: bank and branch identifiers and names plus a nested
 * PostAddr address block, all as strings.
 */
using System.Xml.Serialization;

[XmlRoot(ElementName = "BankInfo")]
public class BankInfo
{

    [XmlElement(ElementName = "BankId")]
    public string BankId { get; set; }
    [XmlElement(ElementName = "Name")]
    public string Name { get; set; }
    [XmlElement(ElementName = "BranchId")]
    public string BranchId { get; set; }
    [XmlElement(ElementName = "BranchName")]
    public string BranchName { get; set; }
    [XmlElement(ElementName = "PostAddr")]
    public PostAddr PostAddr { get; set; }
}
