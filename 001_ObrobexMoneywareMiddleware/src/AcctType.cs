using System.Xml.Serialization;

/// <summary>
/// Balance Enquiry MWAPI Response Model
/// </summary>
/// 

[XmlRoot(ElementName = "AcctType")]
public class AcctType
{

    [XmlElement(ElementName = "SchmCode")]
    public string SchmCode { get; set; }
    [XmlElement(ElementName = "SchmType")]
    public string SchmType { get; set; }
}
