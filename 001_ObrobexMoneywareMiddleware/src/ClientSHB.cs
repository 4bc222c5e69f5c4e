/*
 * Holds the client input fields for a create or update as private backing fields behind plain
 * get/set properties, with no validation or side effects. Every string field starts as
 * string.Empty and every date as a null DateTime?, so an untouched object reads as empty text and
 * missing dates. Setters store whatever they receive, including null, and the getter returns that
 * value unchanged. The fields fall into groups: names and codes, address and contact, passport and
 * visa, incorporation and trade licence, alerts and KYC, and relationship manager and risk
 * profile.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Nothing in the class ties one property to another. Callers must fill related fields
    /// together, such as a date with its number or an effective date with its manager code.
    /// </summary>
    public class ClientSHB
    {
        #region order block 3 related client input properties

        /// <summary>
        /// Because the field starts as string.Empty, string operations on an untouched FirstName do
        /// not throw. Setting it to null removes that guarantee, and the same holds for every
        /// string property below.
        /// </summary>
        private string firstName = string.Empty;

        public string FirstName
        {
            get { return this.firstName; }
            set { this.firstName = value; }
        }

        private string middleName = string.Empty;

        public string MiddleName
        {
            get { return this.middleName; }
            set { this.middleName = value; }
        }

        private string lastName = string.Empty;

        public string LastName
        {
            get { return this.lastName; }
            set { this.lastName = value; }
        }

        /// <summary>
        /// BOCodeEquity and UCC are stored exactly as given, with no check on format or length.
        /// </summary>
        private string boCodeEquity = string.Empty;

        public string BOCodeEquity
        {
            get { return this.boCodeEquity; }
            set { this.boCodeEquity = value; }
        }

        private string ucc = string.Empty;

        public string UCC
        {
            get { return this.ucc; }
            set { this.ucc = value; }
        }

        private string shortName = string.Empty;

        public string ShortName
        {
            get { return this.shortName; }
            set { this.shortName = value; }
        }

        /// <summary>
        /// A null CommenceOn means the date was not supplied. Unlike the string fields, there is no
        /// empty default to fall back on.
        /// </summary>
        private Nullable<DateTime> commenceOn = null;

        public Nullable<DateTime> CommenceOn
        {
            get { return this.commenceOn; }
            set { this.commenceOn = value; }
        }

        private string taxStatus = string.Empty;

        public string TaxStatus
        {
            get { return this.taxStatus; }
            set { this.taxStatus = value; }
        }

        private string reportingCurrency = string.Empty;

        public string ReportingCurrency
        {
            get { return this.reportingCurrency; }
            set { this.reportingCurrency = value; }
        }

        /// <summary>
        /// AgreementDate is independent of CommenceOn, and neither date is compared with the other.
        /// </summary>
        private Nullable<DateTime> agreementDate = null;

        public Nullable<DateTime> AgreementDate
        {
            get { return this.agreementDate; }
            set { this.agreementDate = value; }
        }

        /// <summary>
        /// PrimaryAddress is a single string that sits beside the separate Country, PIN, City and
        /// State fields. Nothing here builds one form from the other, so the caller must keep both
        /// in step.
        /// </summary>
        private string primaryAddress = string.Empty;

        public string PrimaryAddress
        {
            get { return this.primaryAddress; }
            set { this.primaryAddress = value; }
        }

        private string country = string.Empty;

        public string Country
        {
            get { return this.country; }
            set { this.country = value; }
        }

        private string pin = string.Empty;

        public string PIN
        {
            get { return this.pin; }
            set { this.pin = value; }
        }

        private string city = string.Empty;

        public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }

        private string state = string.Empty;

        public string State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        /// <summary>
        /// Phone and fax values are free text with no number format enforced. TelephoneResident,
        /// PrimaryMobileNo and FaxResident are stored independently.
        /// </summary>
        private string telephoneResident = string.Empty;

        public string TelephoneResident
        {
            get { return this.telephoneResident; }
            set { this.telephoneResident = value; }
        }

        private string primaryMobileNo = string.Empty;

        public string PrimaryMobileNo
        {
            get { return this.primaryMobileNo; }
            set { this.primaryMobileNo = value; }
        }

        private string faxResident = string.Empty;

        public string FaxResident
        {
            get { return this.faxResident; }
            set { this.faxResident = value; }
        }

        /// <summary>
        /// EmailID, ClientReportEnterEmailID and AlertByEmailID1 are three separate addresses, and
        /// setting one does not copy it to the others.
        /// </summary>
        private string emailID = string.Empty;

        public string EmailID
        {
            get { return this.emailID; }
            set { this.emailID = value; }
        }

        private string birthPlace = string.Empty;

        public string BirthPlace
        {
            get { return this.birthPlace; }
            set { this.birthPlace = value; }
        }

        private string gender = string.Empty;

        public string Gender
        {
            get { return this.gender; }
            set { this.gender = value; }
        }

        private string nationality = string.Empty;

        public string Nationality
        {
            get { return this.nationality; }
            set { this.nationality = value; }
        }

        private string salutation = string.Empty;

        public string Salutation
        {
            get { return this.salutation; }
            set { this.salutation = value; }
        }

        private string maritalStatus = string.Empty;

        public string MaritalStatus
        {
            get { return this.maritalStatus; }
            set { this.maritalStatus = value; }
        }

        /// <summary>
        /// Passport dates are nullable and unchecked, so an expiry date earlier than the issue date
        /// is stored as given. The passport number and place of issue default to empty rather than
        /// null.
        /// </summary>
        private Nullable<DateTime> passportExpiryDate = null;

        public Nullable<DateTime> PassportExpiryDate
        {
            get { return this.passportExpiryDate; }
            set { this.passportExpiryDate = value; }
        }

        private Nullable<DateTime> passportIssueDate = null;

        public Nullable<DateTime> PassportIssueDate
        {
            get { return this.passportIssueDate; }
            set { this.passportIssueDate = value; }
        }

        private string passportNumber = string.Empty;

        public string PassportNumber
        {
            get { return this.passportNumber; }
            set { this.passportNumber = value; }
        }

        private string passportPlaceofIssue = string.Empty;

        public string PassportPlaceofIssue
        {
            get { return this.passportPlaceofIssue; }
            set { this.passportPlaceofIssue = value; }
        }

        /// <summary>
        /// Visa fields follow the same pattern as the passport fields: two optional dates plus a
        /// number, with no check between them.
        /// </summary>
        private Nullable<DateTime> visaExpiryDate = null;

        public Nullable<DateTime> VisaExpiryDate
        {
            get { return this.visaExpiryDate; }
            set { this.visaExpiryDate = value; }
        }

        private Nullable<DateTime> visaIssueDate = null;

        public Nullable<DateTime> VisaIssueDate
        {
            get { return this.visaIssueDate; }
            set { this.visaIssueDate = value; }
        }

        private string visaNumber = string.Empty;

        public string VisaNumber
        {
            get { return this.visaNumber; }
            set { this.visaNumber = value; }
        }

        /// <summary>
        /// PrimaryDOB and DateofIncorporation both stay null until set. Nothing here prevents both
        /// from being set or both from being left empty.
        /// </summary>
        private Nullable<DateTime> primaryDOB = null;

        public Nullable<DateTime> PrimaryDOB
        {
            get { return this.primaryDOB; }
            set { this.primaryDOB = value; }
        }

        private Nullable<DateTime> dateofIncorporation = null;

        public Nullable<DateTime> DateofIncorporation
        {
            get { return this.dateofIncorporation; }
            set { this.dateofIncorporation = value; }
        }

        /// <summary>
        /// TradeLicenseNumber defaults to empty while its expiry date defaults to null. An unset
        /// licence therefore reads as an empty number with a null date.
        /// </summary>
        private string tradeLicenseNumber = string.Empty;

        public string TradeLicenseNumber
        {
            get { return this.tradeLicenseNumber; }
            set { this.tradeLicenseNumber = value; }
        }

        private Nullable<DateTime> tradeLicenseExpirydate = null;

        public Nullable<DateTime> TradeLicenseExpirydate
        {
            get { return this.tradeLicenseExpirydate; }
            set { this.tradeLicenseExpirydate = value; }
        }

        private string clientReportEnterEmailID = string.Empty;

        public string ClientReportEnterEmailID
        {
            get { return this.clientReportEnterEmailID; }
            set { this.clientReportEnterEmailID = value; }
        }

        private string alertByEmailID1 = string.Empty;

        public string AlertByEmailID1
        {
            get { return this.alertByEmailID1; }
            set { this.alertByEmailID1 = value; }
        }

        /// <summary>
        /// AlertByMobile is separate from PrimaryMobileNo, and the alert number is never taken from
        /// the primary mobile automatically.
        /// </summary>
        private string alertByMobile = string.Empty;

        public string AlertByMobile
        {
            get { return this.alertByMobile; }
            set { this.alertByMobile = value; }
        }

        /// <summary>
        /// KYCStatus and OccupationType are free strings, and no list of allowed values is enforced
        /// here.
        /// </summary>
        private string kycStatus = string.Empty;

        public string KYCStatus
        {
            get { return this.kycStatus; }
            set { this.kycStatus = value; }
        }

        private string occupationType = string.Empty;

        public string OccupationType
        {
            get { return this.occupationType; }
            set { this.occupationType = value; }
        }

        /// <summary>
        /// RelationshipManagerCode and PrimaryRM each have their own effective date, and the two
        /// pairs are not linked. Updating one manager leaves the other untouched.
        /// </summary>
        private string relationshipManagerCode = string.Empty;

        public string RelationshipManagerCode
        {
            get { return this.relationshipManagerCode; }
            set { this.relationshipManagerCode = value; }
        }

        private Nullable<DateTime> relationshipManagerEffectiveDate = null;

        public Nullable<DateTime> RelationshipManagerEffectiveDate
        {
            get { return this.relationshipManagerEffectiveDate; }
            set { this.relationshipManagerEffectiveDate = value; }
        }

        private string clientCategory = string.Empty;

        public string ClientCategory
        {
            get { return this.clientCategory; }
            set { this.clientCategory = value; }
        }

        private string othersBranch = string.Empty;

        public string OthersBranch
        {
            get { return this.othersBranch; }
            set { this.othersBranch = value; }
        }

        private string preferredLanguage = string.Empty;

        public string PreferredLanguage
        {
            get { return this.preferredLanguage; }
            set { this.preferredLanguage = value; }
        }

        /// <summary>
        /// The risk profile and its expiry and sign-off dates are set independently, so an expiry
        /// date earlier than the sign-off date is not rejected.
        /// </summary>
        private string clientAgreedRiskProfile = string.Empty;

        public string ClientAgreedRiskProfile
        {
            get { return this.clientAgreedRiskProfile; }
            set { this.clientAgreedRiskProfile = value; }
        }

        private Nullable<DateTime> clientRiskProfileExpiryDate = null;

        public Nullable<DateTime> ClientRiskProfileExpiryDate
        {
            get { return this.clientRiskProfileExpiryDate; }
            set { this.clientRiskProfileExpiryDate = value; }
        }

        private Nullable<DateTime> clientRiskProfileSignOffDate = null;

        public Nullable<DateTime> ClientRiskProfileSignOffDate
        {
            get { return this.clientRiskProfileSignOffDate; }
            set { this.clientRiskProfileSignOffDate = value; }
        }

        private string primaryRM = string.Empty;

        public string PrimaryRM
        {
            get { return this.primaryRM; }
            set { this.primaryRM = value; }
        }

        private Nullable<DateTime> primaryRMEffectiveDate = null;

        public Nullable<DateTime> PrimaryRMEffectiveDate
        {
            get { return this.primaryRMEffectiveDate; }
            set { this.primaryRMEffectiveDate = value; }
        }

        #endregion order block 3 related client input properties
    }
}
