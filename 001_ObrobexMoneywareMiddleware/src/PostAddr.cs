/*
 * Maps the PostAddr XML element used in BankInfo: three address lines, city, state or province,
 * postal code, country and address type, each a string child element.
 */
using System.Xml.Serialization;

/// <summary>
/// Balance Enquiry MWAPI Response Model
/// </summary>
/// 
[XmlRoot(ElementName = "PostAddr")]
public class PostAddr
{

    /// <summary>
    /// XmlSerializer omits a null string element from the output.
    /// </summary>
    [XmlElement(ElementName = "Addr1")]
    public string Addr1 { get; set; }
    [XmlElement(ElementName = "Addr2")]
    public string Addr2 { get; set; }
    [XmlElement(ElementName = "Addr3")]
    public string Addr3 { get; set; }
    [XmlElement(ElementName = "City")]
    public string City { get; set; }
    [XmlElement(ElementName = "StateProv")]
    public string StateProv { get; set; }
    [XmlElement(ElementName = "PostalCode")]
    public string PostalCode { get; set; }
    [XmlElement(ElementName = "Country")]
    public string Country { get; set; }
    [XmlElement(ElementName = "AddrType")]
    public string AddrType { get; set; }
}
