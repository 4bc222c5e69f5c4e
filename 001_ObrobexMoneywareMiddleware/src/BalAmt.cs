using System.Xml.Serialization;

/// <summary>
/// Balance Enquiry MWAPI Response Model
/// </summary>
/// 
[XmlRoot(ElementName = "BalAmt")]
public class BalAmt
{

    [XmlElement(ElementName = "amountValue")]
    public string AmountValue { get; set; }
    [XmlElement(ElementName = "currencyCode")]
    public string CurrencyCode { get; set; }
}
