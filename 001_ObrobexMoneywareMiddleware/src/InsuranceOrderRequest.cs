/*
 * Insurance order sent as XML under an InsuranceOrderRequest root. It holds policy and premium
 * terms, a bank account, medical and logging status and up to three nominees. It also carries
 * client and insurer ids, lead, broker and relationship manager codes, tax and premium extras, and
 * a list of insured persons. Every scalar is a string, so amounts, dates and percentages travel as
 * text, and several element names differ from their property names in case.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents an insurance order request
    /// </summary>
    [XmlRoot(ElementName = "InsuranceOrderRequest")]
    public class InsuranceOrderRequest : BaseRequest
    {

        #region Public Properties
        /// <summary>
        /// The element name is lower-case date while the property is Date, so the XML side uses the
        /// lower-case form.
        /// </summary>
        [XmlElement(ElementName = "date")]
        public string Date { get; set; }
        [XmlElement(ElementName = "Policyid")]
        public string Policyid { get; set; }
        /// <summary>
        /// Amount and Premiumamount are text, so no numeric parsing or rounding happens here.
        /// </summary>
        [XmlElement(ElementName = "Amount")]
        public string Amount { get; set; }
        [XmlElement(ElementName = "Frequency")]
        public string Frequency { get; set; }
        /// <summary>
        /// Dates throughout are strings in whatever format the caller fills in.
        /// </summary>
        [XmlElement(ElementName = "Premiumstdate")]
        public string Premiumstdate { get; set; }
        [XmlElement(ElementName = "Premiumamount")]
        public string Premiumamount { get; set; }
        [XmlElement(ElementName = "Bankaccountno")]
        public string Bankaccountno { get; set; }
        [XmlElement(ElementName = "Bankaccounttype")]
        public string Bankaccounttype { get; set; }
        [XmlElement(ElementName = "Bankbranchname")]
        public string Bankbranchname { get; set; }
        [XmlElement(ElementName = "Medicalcheckupstatus")]
        public string Medicalcheckupstatus { get; set; }
        /// <summary>
        /// Policylogged is separate from the match_policylogged element further down, and both are
        /// free text.
        /// </summary>
        [XmlElement(ElementName = "Policylogged")]
        public string Policylogged { get; set; }
        [XmlElement(ElementName = "Policyloggeddate")]
        public string Policyloggeddate { get; set; }
        /// <summary>
        /// The first nominee uses unsuffixed names, and the second and third use _2 and _3, each
        /// with name, date of birth, relation, occupation id and share percent.
        /// </summary>
        [XmlElement(ElementName = "Nomineename")]
        public string Nomineename { get; set; }
        [XmlElement(ElementName = "Nomineedob")]
        public string Nomineedob { get; set; }
        [XmlElement(ElementName = "Nomineerelation")]
        public string Nomineerelation { get; set; }
        /// <summary>
        /// Element names such as Client_code, insurerid, leadsourceid and ord_createdby keep their
        /// own casing, which differs from several property names. A property can therefore be
        /// renamed without changing the XML, while editing an ElementName changes the element sent.
        /// </summary>
        [XmlElement(ElementName = "Client_code")]
        public string Client_code { get; set; }
        [XmlElement(ElementName = "insurerid")]
        public string Insurerid { get; set; }
        /// <summary>
        /// Premium payment term and tenure are text, and no link to Frequency is enforced here.
        /// </summary>
        [XmlElement(ElementName = "PrePayTerm")]
        public string PrePayTerm { get; set; }
        [XmlElement(ElementName = "PreTenure")]
        public string PreTenure { get; set; }
        [XmlElement(ElementName = "formno")]
        public string formno { get; set; }
        [XmlElement(ElementName = "Clienttype")]
        public string Clienttype { get; set; }
        /// <summary>
        /// InsurarName holds a name alongside the insurerid code, and the two are not checked
        /// against each other.
        /// </summary>
        [XmlElement(ElementName = "InsurarName")]
        public string InsurarName { get; set; }
        [XmlElement(ElementName = "ProposalNumber")]
        public string ProposalNumber { get; set; }
        /// <summary>
        /// Occupation id of the first nominee, as text.
        /// </summary>
        [XmlElement(ElementName = "NomineeOccupationid")]
        public string NomineeOccupationid { get; set; }
        [XmlElement(ElementName = "AppointeeName")]
        public string AppointeeName { get; set; }
        /// <summary>
        /// Lead, relationship manager and broker codes and names follow, each kept as an
        /// independent string.
        /// </summary>
        [XmlElement(ElementName = "B2B_LeadGeneratorID")]
        public string B2B_LeadGeneratorID { get; set; }
        [XmlElement(ElementName = "B2B_LeadFulfillerID")]
        public string B2B_LeadFulfillerID { get; set; }
        [XmlElement(ElementName = "InsRMCode")]
        public string InsRMCode { get; set; }
        [XmlElement(ElementName = "InsRMName")]
        public string InsRMName { get; set; }
         [XmlElement(ElementName = "InsBrokName")]
        public string InsBrokName { get; set; }
        [XmlElement(ElementName = "InsBrokCode")]
        public string InsBrokCode { get; set; }
        [XmlElement(ElementName = "BrokCode")]
        public string BrokCode { get; set; }
        [XmlElement(ElementName = "BrokerName")]
        public string BrokerName { get; set; }
        [XmlElement(ElementName = "BrokerRMName")]
        public string BrokerRMName { get; set; }
        [XmlElement(ElementName = "BrokerRMCode")]
        public string BrokerRMCode { get; set; }
        [XmlElement(ElementName = "InsuranceSpeciallist")]
        public string InsuranceSpeciallist { get; set; }
        [XmlElement(ElementName = "leadsourceid")]
        public string Leadsourceid { get; set; }
        [XmlElement(ElementName = "leadgeneratorid")]
        public string Leadgeneratorid { get; set; }
        /// <summary>
        /// Audit fields such as the creator, creation date and Updatedby are supplied by the
        /// caller, not filled in by this class.
        /// </summary>
        [XmlElement(ElementName = "ord_createdby")]
        public string Ord_createdby { get; set; }
        [XmlElement(ElementName = "CreatedDate")]
        public string CreatedDate { get; set; }
        [XmlElement(ElementName = "InsuredDOB")]
        public string InsuredDOB { get; set; }
        [XmlElement(ElementName = "match_policylogged")]
        public string Match_policylogged { get; set; }
        [XmlElement(ElementName = "CertifiedRMCode")]
        public string CertifiedRMCode { get; set; }
        [XmlElement(ElementName = "Updatedby")]
        public string Updatedby { get; set; }
        [XmlElement(ElementName = "Nomineename_2")]
        public string Nomineename_2 { get; set; }
        [XmlElement(ElementName = "Nomineename_3")]
        public string Nomineename_3 { get; set; }
        [XmlElement(ElementName = "Nomineedob_2")]
        public string Nomineedob_2 { get; set; }
        [XmlElement(ElementName = "Nomineedob_3")]
        public string Nomineedob_3 { get; set; }
        [XmlElement(ElementName = "Nomineerelation_2")]
        public string Nomineerelation_2 { get; set; }
        [XmlElement(ElementName = "Nomineerelation_3")]
        public string Nomineerelation_3 { get; set; }
        [XmlElement(ElementName = "NomineeOccupationid_2")]
        public string NomineeOccupationid_2 { get; set; }
        [XmlElement(ElementName = "NomineeOccupationid_3")]
        public string NomineeOccupationid_3 { get; set; }
        /// <summary>
        /// Share percents for up to three nominees; nothing here checks that they add up to 100.
        /// </summary>
        [XmlElement(ElementName = "SharePercent")]
        public string SharePercent { get; set; }
        [XmlElement(ElementName = "SharePercent_2")]
        public string SharePercent_2 { get; set; }
        [XmlElement(ElementName = "SharePercent_3")]
        public string SharePercent_3 { get; set; }
        [XmlElement(ElementName = "InsuranceType")]
        public string InsuranceType { get; set; }
        [XmlElement(ElementName = "RiskLocation")]
        public string RiskLocation { get; set; }
        /// <summary>
        /// Tax, terrorism premium and revenue percentage are text and are not derived from
        /// Premiumamount.
        /// </summary>
        [XmlElement(ElementName = "ServiceTax")]
        public string ServiceTax { get; set; }
        [XmlElement(ElementName = "TerrorismPremium")]
        public string TerrorismPremium { get; set; }
        [XmlElement(ElementName = "RevenuePercentage")]
        public string RevenuePercentage { get; set; }
        [XmlElement(ElementName = "InsuranceCity")]
        public string InsuranceCity { get; set; }
        /// <summary>
        /// Insured persons, each with a name and date of birth; the list is null until a caller
        /// sets it.
        /// </summary>
        [XmlElement(ElementName = "InsuranceOrderInsuredPerson")]
        public List<InsuranceOrderInsuredPerson> InsuranceOrderInsuredPerson { get; set; }
        #endregion

    }

    [XmlRoot(ElementName = "InsuranceOrderInsuredPerson")]
    public class InsuranceOrderInsuredPerson
    {
        /// <summary>
        /// Name and date of birth of one insured person, both as text.
        /// </summary>
        [XmlElement(ElementName = "InsName")]
        public string InsName { get; set; }
        [XmlElement(ElementName = "InsDOB")]
        public string InsDOB { get; set; }
    }
}
