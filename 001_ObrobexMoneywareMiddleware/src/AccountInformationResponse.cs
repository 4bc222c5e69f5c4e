/*
 * Maps the core-banking account inquiry reply read from XML. The path runs FIXML, Body,
 * AcctInqResponse, AcctInqRs, and from there to the account id block with scheme, currency and
 * bank branch with postal address, the customer id with person name, opening date, status code and
 * a list of balances. Every value stays a string, so dates and amounts must be parsed by the
 * caller.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// FIXML is also the root of ClientInformationResponse; the response type given to the
    /// serializer decides which body type is used.
    /// </summary>
    [XmlRoot(ElementName = "FIXML")]
    public class AccountInformationResponse: BaseResponse
    {
        [XmlElement(ElementName = "Body")]
        public Body Body { get; set; }
    }


    #region "Ref Classes AcctInqResponse"
    [XmlRoot(ElementName = "AcctType")]
    public class AcctType
    {
        [XmlElement(ElementName = "SchmCode")]
        public string SchmCode { get; set; }
        [XmlElement(ElementName = "SchmType")]
        public string SchmType { get; set; }
    }

    [XmlRoot(ElementName = "PostAddr")]
    public class PostAddr
    {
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

    /// <summary>
    /// The class name does not match its element: inside AcctInqRs it is read from AcctIdRs, since
    /// an XmlRoot name counts only when the type is the document root.
    /// </summary>
    [XmlRoot(ElementName = "AcctId2")]
    public class AcctId2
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

    /// <summary>
    /// Holds both split name parts and a full Name; none is filled from the others here.
    /// </summary>
    [XmlRoot(ElementName = "PersonName")]
    public class PersonName
    {
        [XmlElement(ElementName = "LastName")]
        public string LastName { get; set; }
        [XmlElement(ElementName = "FirstName")]
        public string FirstName { get; set; }
        [XmlElement(ElementName = "MiddleName")]
        public string MiddleName { get; set; }
        [XmlElement(ElementName = "Name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "TitlePrefix")]
        public string TitlePrefix { get; set; }
    }

    /// <summary>
    /// CustId here is a type; AccountDetailsRequest and ClientInformationRequest use a string
    /// property of the same name for the outgoing id.
    /// </summary>
    [XmlRoot(ElementName = "CustId")]
    public class CustId
    {
        [XmlElement(ElementName = "CustId1")]
        public string CustId1 { get; set; }
        [XmlElement(ElementName = "PersonName")]
        public PersonName PersonName { get; set; }
    }

    /// <summary>
    /// Element names are case-sensitive: the lowercase amountValue and currencyCode in the XML map
    /// to these PascalCase properties.
    /// </summary>
    [XmlRoot(ElementName = "BalAmt")]
    public class BalAmt
    {
        [XmlElement(ElementName = "amountValue")]
        public string AmountValue { get; set; }
        [XmlElement(ElementName = "currencyCode")]
        public string CurrencyCode { get; set; }
    }

    [XmlRoot(ElementName = "AcctBal")]
    public class AcctBal
    {
        [XmlElement(ElementName = "BalType")]
        public string BalType { get; set; }
        [XmlElement(ElementName = "BalAmt")]
        public BalAmt BalAmt { get; set; }
    }

    [XmlRoot(ElementName = "AcctInqRs")]
    public class AcctInqRs
    {
        [XmlElement(ElementName = "AcctIdRs")]
        public AcctId2 AcctIdRs { get; set; }
        [XmlElement(ElementName = "CustId")]
        public CustId CustId { get; set; }
        [XmlElement(ElementName = "AcctOpenDt")]
        public string AcctOpenDt { get; set; }
        [XmlElement(ElementName = "BankAcctStatusCode")]
        public string BankAcctStatusCode { get; set; }
        /// <summary>
        /// XmlElement on a list reads repeated AcctBal elements directly under AcctInqRs, with no
        /// wrapper, one entry per balance type.
        /// </summary>
        [XmlElement(ElementName = "AcctBal")]
        public List<AcctBal> AcctBal { get; set; }
    }

    [XmlRoot(ElementName = "AcctInqResponse")]
    public class AcctInqResponse
    {
        [XmlElement(ElementName = "AcctInqRs")]
        public AcctInqRs AcctInqRs { get; set; }
        /// <summary>
        /// Custom data is kept as a string, not parsed into a type.
        /// </summary>
        [XmlElement(ElementName = "AcctInq_CustomData")]
        public string AcctInq_CustomData { get; set; }
    }

    /// <summary>
    /// Each response uses its own body type under the same Body element: Body here, Body2 for the
    /// balance inquiry and Body1 for the customer inquiry.
    /// </summary>
    [XmlRoot(ElementName = "Body")]
    public class Body
    {
        [XmlElement(ElementName = "AcctInqResponse")]
        public AcctInqResponse AcctInqResponse { get; set; }
    }
    #endregion
}
