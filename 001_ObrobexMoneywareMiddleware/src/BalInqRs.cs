/*
 * Maps the BalInqRs XML element: an account identity plus repeated balance entries. The global
 * AcctBal declared here differs from the namespaced AcctBal that BalInqRs actually lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Balance Enquiry MWAPI Response Model
/// </summary>
/// 
[XmlRoot(ElementName = "AcctBal")]
public class AcctBal
{

    [XmlElement(ElementName = "BalType")]
    public string BalType { get; set; }
    [XmlElement(ElementName = "BalAmt")]
    public BalAmt BalAmt { get; set; }
}

[XmlRoot(ElementName = "BalInqRs")]
public class BalInqRs
{

    [XmlElement(ElementName = "AcctId")]
    public AcctId AcctId { get; set; }
    /// <summary>
    /// XmlElement on a list writes each entry as a sibling AcctBal element with no wrapper, and a
    /// null list writes none.
    /// </summary>
    [XmlElement(ElementName = "AcctBal")]
    public List<Obrobex.Moneyware.Middleware.AcctBal> AcctBal { get; set; }
}
