/*
 * Client profile returned by a client details lookup, laid out as flat XML elements. It covers
 * personal and identity data, occupation and income, permanent address, nominee and life assured
 * answers, birthplace, bank account and a signature block. Every field except SignatureId is a
 * string, so dates, percentages and yes/no answers arrive as text in whatever format the source
 * sends.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents a client details response
    /// </summary>
    [XmlRoot(ElementName = "ClientDetailsResponse")]
    public class ClientDetailsResponse : BaseResponse
    {
        /// <summary>
        /// Each ElementName must match the source element exactly, case included; an element with
        /// no match is skipped and its property stays null.
        /// </summary>
        [XmlElement(ElementName = "Salutation")]
        public string Salutation { get; set; }
        [XmlElement(ElementName = "FirstName")]
        public string FirstName { get; set; }
        [XmlElement(ElementName = "MiddleName")]
        public string MiddleName { get; set; }
        [XmlElement(ElementName = "LastName")]
        public string LastName { get; set; }
        [XmlElement(ElementName = "Gender")]
        public string Gender { get; set; }
        /// <summary>
        /// Kept as text, so no date format is checked when the reply is read.
        /// </summary>
        [XmlElement(ElementName = "DateofBirth")]
        public string DateofBirth { get; set; }
        [XmlElement(ElementName = "EmailID")]
        public string EmailID { get; set; }
        [XmlElement(ElementName = "MobileNumber")]
        public string MobileNumber { get; set; }
        [XmlElement(ElementName = "ResidentialStatus")]
        public string ResidentialStatus { get; set; }
        [XmlElement(ElementName = "MaritalStatus")]
        public string MaritalStatus { get; set; }
        [XmlElement(ElementName = "Nationality")]
        public string Nationality { get; set; }
        /// <summary>
        /// Identity numbers are plain strings with no format check in this class.
        /// </summary>
        [XmlElement(ElementName = "PANnumber")]
        public string PANnumber { get; set; }
        [XmlElement(ElementName = "AdharNumber")]
        public string AdharNumber { get; set; }
        [XmlElement(ElementName = "EducationQualification")]
        public string EducationQualification { get; set; }
        [XmlElement(ElementName = "Occupation")]
        public string Occupation { get; set; }
        /// <summary>
        /// Income, its source and years in business arrive as text rather than numbers.
        /// </summary>
        [XmlElement(ElementName = "AnnualIncome")]
        public string AnnualIncome { get; set; }
        [XmlElement(ElementName = "SourceofIncome")]
        public string SourceofIncome { get; set; }
        [XmlElement(ElementName = "OrganisationType")]
        public string OrganisationType { get; set; }
        [XmlElement(ElementName = "NameofBusiness")]
        public string NameofBusiness { get; set; }
        [XmlElement(ElementName = "Totalyearinservicebusiness")]
        public string Totalyearinservicebusiness { get; set; }
        /// <summary>
        /// Yes/no answers such as this one and those for payer and birthplace are strings, not
        /// bools.
        /// </summary>
        [XmlElement(ElementName = "AreyouPoliticallyExposedperson")]
        public string AreyouPoliticallyExposedperson { get; set; }
        /// <summary>
        /// Two address lines plus pin code, state and city describe the permanent address only.
        /// </summary>
        [XmlElement(ElementName = "PermanentAddressLineNo1")]
        public string PermanentAddressLineNo1 { get; set; }
        [XmlElement(ElementName = "PermanentAddressLineNo2")]
        public string PermanentAddressLineNo2 { get; set; }
        [XmlElement(ElementName = "PinCode")]
        public string PinCode { get; set; }
        [XmlElement(ElementName = "State")]
        public string State { get; set; }
        [XmlElement(ElementName = "City")]
        public string City { get; set; }
        [XmlElement(ElementName = "Telephone")]
        public string Telephone { get; set; }
        [XmlElement(ElementName = "NatureofWork")]
        public string NatureofWork { get; set; }
        /// <summary>
        /// Only one set of nominee fields exists here, whatever count this element reports.
        /// </summary>
        [XmlElement(ElementName = "NumberofNominee")]
        public string NumberofNominee { get; set; }
        [XmlElement(ElementName = "RelationshipwithLifeAssured")]
        public string RelationshipwithLifeAssured { get; set; }
        [XmlElement(ElementName = "NomineeDOB")]
        public string NomineeDOB { get; set; }
        /// <summary>
        /// Entitlement share is held as text, with no range check in this class.
        /// </summary>
        [XmlElement(ElementName = "Percentageofentitlement")]
        public string Percentageofentitlement { get; set; }
        [XmlElement(ElementName = "IsPayer_same_as_Lifeassured")]
        public string IsPayer_same_as_Lifeassured { get; set; }
        /// <summary>
        /// The yes/no answer and the country and place of birth are independent fields, and nothing
        /// here ties them together.
        /// </summary>
        [XmlElement(ElementName = "AreyouBorninIndia")]
        public string AreyouBorninIndia { get; set; }
        [XmlElement(ElementName = "CountryofBirth")]
        public string CountryofBirth { get; set; }
        [XmlElement(ElementName = "PlaceofBirth")]
        public string PlaceofBirth { get; set; }
        [XmlElement(ElementName = "BankName")]
        public string BankName { get; set; }
        [XmlElement(ElementName = "BranchName")]
        public string BranchName { get; set; }
        /// <summary>
        /// Bank codes and the account number stay strings, which keeps any leading zeros.
        /// </summary>
        [XmlElement(ElementName = "IFSCCode")]
        public string IFSCCode { get; set; }
        [XmlElement(ElementName = "MICRCode")]
        public string MICRCode { get; set; }
        [XmlElement(ElementName = "AccountHolderName")]
        public string AccountHolderName { get; set; }
        [XmlElement(ElementName = "AccountType")]
        public string AccountType { get; set; }
        [XmlElement(ElementName = "AccountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Signature block: SignatureId is the only value-type field, so it reads as 0 when the
        /// element is absent.
        /// </summary>
        [XmlElement(ElementName = "SignatureId")]
        public int SignatureId { get; set; }
        [XmlElement(ElementName = "UCC")]
        public string UCC { get; set; }
        [XmlElement(ElementName = "SignatureByAccountName")]
        public string SignatureByAccountName { get; set; }
        /// <summary>
        /// Signature content is held as a string; this class defines no encoding for it.
        /// </summary>
        [XmlElement(ElementName = "ReturnedSignature")]
        public string ReturnedSignature { get; set; }
    }
}
