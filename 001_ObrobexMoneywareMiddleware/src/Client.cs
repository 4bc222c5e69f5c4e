/*
 * Holds one investment client's profile as a flat set of mostly string properties, each backed by
 * a private field that its getter returns and its setter replaces without any check. AddressList
 * is the one property with logic: assigning a list keeps the reference and copies the location
 * fields of its primary- and secondary-typed entries into the matching flat fields, so reads such
 * as PrimaryCity reflect that list. The copy happens only inside that setter, so a later change to
 * the list, or to the flat fields, leaves the other side untouched. AgreementDate reports the
 * current time while no date is set. Most strings start empty, while dates, numbers, lists and a
 * few strings start null.
 */
using System;
using System.Collections.Generic;


namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// There is no constructor, so a new instance holds exactly the field initializers below. Most
    /// strings start empty, dates and doubles start null, both booleans start false, and every
    /// list, including the one AddressList wraps, starts null. No property checks format, range or
    /// consistency with other properties, so an instance holds whatever combination callers assign.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Like most string fields here, the name parts start empty, so a fresh client returns an
        /// empty string rather than null from these getters. Because the setters store null as
        /// given, that holds only until some caller assigns null, so readers should not treat the
        /// empty start as a guarantee.
        /// </summary>
        private string firstName = string.Empty;
        private string middleName = string.Empty;
        private string lastName = string.Empty;
        /// <summary>
        /// Four separate back-office code fields. Nothing links them, requires any of them, or
        /// checks that they differ, so a client can carry any subset of these codes.
        /// </summary>
        private string equityBackOfficeCode = string.Empty;
        private string mFBackOfficeCode = string.Empty;
        private string debtBackOfficeCode = string.Empty;
        private string nBFCBackOfficeCode = string.Empty;
        /// <summary>
        /// Identifier strings are stored exactly as assigned, with no format, length or uniqueness
        /// check in this class.
        /// </summary>
        private string ucc = string.Empty;
        private string icmid = string.Empty;
        private string externalCode = string.Empty;
        /// <summary>
        /// Short name and resident country are kept independently of the name parts and of the
        /// address countries; neither is derived from, or compared with, the other fields.
        /// </summary>
        private string shortName = string.Empty;
        private string residentCountry = string.Empty;
        private string profileId = string.Empty;
        /// <summary>
        /// A nullable date here means not supplied. Unlike agreementDate, the CommenceOn getter
        /// passes null straight back to the caller.
        /// </summary>
        private DateTime? commenceOn = null;
        /// <summary>
        /// Tax status and reporting currency are free text, so any code list or casing rules are up
        /// to the callers that fill and read them.
        /// </summary>
        private string taxStatus = string.Empty;
        private string reportingCurrency = string.Empty;
        /// <summary>
        /// This field can be null, but the AgreementDate getter never returns null; it substitutes
        /// the current time. Only this private field shows whether a date was actually supplied.
        /// </summary>
        private DateTime? agreementDate = null;
        private string primaryRelationship = string.Empty;
        /// <summary>
        /// Besides their own setters, five of these fields (primaryAddress, primaryCountry,
        /// primaryPINOrZIP, primaryCity, primaryState) are overwritten by the AddressList setter
        /// from any list entry typed Primary. The telephone, mobile, fax and email fields that
        /// follow are never touched by that setter.
        /// </summary>
        private string primaryAddress = string.Empty;
        private string primaryCountry = string.Empty;
        private string primaryPINOrZIP = string.Empty;
        private string primaryCity = string.Empty;
        private string primaryState = string.Empty;
        /// <summary>
        /// Primary contact numbers and email are set only through their own properties; assigning
        /// an address list leaves them as they were.
        /// </summary>
        private string primaryTelephone = string.Empty;
        private string primaryMobileNo = string.Empty;
        private string primaryFAX = string.Empty;
        private string primaryEmailID = string.Empty;
        /// <summary>
        /// The secondary location fields mirror the primary ones. The AddressList setter overwrites
        /// secondaryAddress, secondaryCountry, secondaryPINOrZIP, secondaryCity and secondaryState
        /// from any entry typed Secondary. The telephone, mobile, fax and email fields below are
        /// left alone.
        /// </summary>
        private string secondaryAddress = string.Empty;
        private string secondaryCountry = string.Empty;
        private string secondaryPINOrZIP = string.Empty;
        private string secondaryCity = string.Empty;
        private string secondaryState = string.Empty;
        private string secondaryTelephoneNo = string.Empty;
        private string secondaryMobile = string.Empty;
        private string secondaryFAX = string.Empty;
        private string secondaryEmailID = string.Empty;
        /// <summary>
        /// Two contact-person slots, each with a name, email and telephone. Nothing requires the
        /// primary slot to be filled before the secondary one, or any slot to be complete.
        /// </summary>
        private string primaryCPName = string.Empty;
        private string primaryCPEmailID = string.Empty;
        private string primaryCPTelephone = string.Empty;
        private string secondaryCPName = string.Empty;
        private string secondaryCPEmailID = string.Empty;
        private string secondaryCPTelephone = string.Empty;
        /// <summary>
        /// Personal identity fields are free text. A birthplace and a country of birth, for
        /// example, are stored separately and never compared.
        /// </summary>
        private string civilID = string.Empty;
        private string birthPlace = string.Empty;
        private string sourceofWealth = string.Empty;
        private string countryofBirth = string.Empty;
        private string gender = string.Empty;
        private string nationality = string.Empty;
        private string salutation = string.Empty;
        /// <summary>
        /// Marital status is a string and does not gate the spouse fields, so spouseName and
        /// spouseDOB can be set or left empty whatever its value.
        /// </summary>
        private string maritalStatus = string.Empty;
        private DateTime? spouseDOB = null;
        /// <summary>
        /// guardianName and the guardian fields further down describe a guardian of the client
        /// itself. They are separate from the guardian fields inside each nominee block.
        /// </summary>
        private string guardianName = string.Empty;
        /// <summary>
        /// Gross annual income is held as text, so separators or currency markers pass through
        /// untouched. The estimatedFinancialWealth field below is a nullable number instead, so the
        /// two cannot be compared without parsing.
        /// </summary>
        private string grossAnnualIncome = string.Empty;
        /// <summary>
        /// Passport issue and expiry dates are independent nullable values. An expiry earlier than
        /// the issue date, or an expiry with no issue date, is stored as given.
        /// </summary>
        private DateTime? passportExpiryDate = null;
        private DateTime? passportIssueDate = null;
        private string passportNumber = string.Empty;
        private string spouseName = string.Empty;
        private string passportPlaceofIssue = string.Empty;
        /// <summary>
        /// Visa dates follow the same rule as the passport dates: null means not supplied, and
        /// their order is not checked.
        /// </summary>
        private DateTime? visaExpiryDate = null;
        private DateTime? visaIssueDate = null;
        private string visaNumber = string.Empty;
        /// <summary>
        /// The client's own date of birth. It is independent of spouseDOB, birthDateGuardian and
        /// the nominee dates of birth; no age is derived from it here.
        /// </summary>
        private DateTime? primaryDOB = null;
        private string guardianRelationship = string.Empty;
        private string guardianTAXID = string.Empty;
        private DateTime? birthDateGuardian = null;
        /// <summary>
        /// Incorporation and commencement dates sit alongside commenceOn. All three are separate
        /// nullable fields and none is copied into another.
        /// </summary>
        private DateTime? dateofIncorporation = null;
        private DateTime? dateofCommencement = null;
        /// <summary>
        /// Business registration fields are free text. The trade licence expiry is a nullable date
        /// with no link to the licence number, so either can be set without the other.
        /// </summary>
        private string registeredOfficeDUNSNo = string.Empty;
        private string businessType = string.Empty;
        private string residentialStatus = string.Empty;
        private string tradeLicenseNumber = string.Empty;
        private DateTime? tradeLicenseExpirydate = null;
        /// <summary>
        /// taxID and tanNo are stored separately from their alternate-language counterparts further
        /// down. Changing one does not update the other.
        /// </summary>
        private string taxID = string.Empty;
        private string tanNo = string.Empty;
        private string introducer = string.Empty;
        /// <summary>
        /// The foreign country and address are separate from the primary and secondary address
        /// fields. The AddressList setter does not write them.
        /// </summary>
        private string foreignCountry = string.Empty;
        private string foreignAddress = string.Empty;
        private string accountant = string.Empty;
        /// <summary>
        /// Reporting recipient, email and the two alert fields are strings, so an alert setting is
        /// whatever text callers agree on rather than a true/false value.
        /// </summary>
        private string reportRecipient = string.Empty;
        private string reportingEmail = string.Empty;
        private string emailAlert = string.Empty;
        private string smsAlert = string.Empty;
        /// <summary>
        /// Classification fields (client type, political figure, employee ID, KYC status,
        /// occupation, industry, category) are unconstrained text. No field here is derived from
        /// another.
        /// </summary>
        private string clientType = string.Empty;
        private string politicalFigure = string.Empty;
        private string employeeID = string.Empty;
        private string kycStatus = string.Empty;
        private string occupation = string.Empty;
        private string industryType = string.Empty;
        private string clientCategory = string.Empty;
        /// <summary>
        /// Nominees are kept as three parallel blocks of fields (first, second, third) rather than
        /// a list. Adding a fourth nominee therefore needs a new set of fields and properties. Each
        /// block holds a name, date of birth, relation, address, minor flag and guardian name, tax
        /// ID and address. The share percentages sit apart, with the other doubles further down.
        /// </summary>
        private string firstNomineeName = string.Empty;
        private DateTime? firstNomineeDOB = null;
        private string firstNomineeRelation = string.Empty;


        private string firstNomineeAddressLine = string.Empty;
        /// <summary>
        /// The minor flag is a string, not a boolean. The guardian fields of the same block are
        /// neither required nor cleared based on its value.
        /// </summary>
        private string firstNomineeISMinor = string.Empty;
        private string firstNomineeGuardianName = string.Empty;

        private string firstNomineeGuardianTaxID = string.Empty;
        private string firstNomineeGuardianAddress = string.Empty;
        /// <summary>
        /// The second nominee block has the same shape and rules as the first. Nothing requires the
        /// first block to be filled before this one.
        /// </summary>
        private string secondNomineeName = string.Empty;
        private DateTime? secondNomineeDOB = null;
        private string secondNomineeRelation = string.Empty;
        private string secondNomineeAddressLine = string.Empty;
        private string secondNomineeISMinor = string.Empty;
        private string secondNomineeGuardianName = string.Empty;
        private string secondNomineeGuardianTaxID = string.Empty;
        private string secondNomineeGuardianAddress = string.Empty;
        /// <summary>
        /// The third nominee block repeats the same shape. It is stored independently of the other
        /// two blocks.
        /// </summary>
        private string thirdNomineeName = string.Empty;
        private DateTime? thirdNomineeDOB = null;
        private string thirdNomineeRelation = string.Empty;
        private string thirdNomineeAddressLine = string.Empty;
        private string thirdNomineeISMinor = string.Empty;
        private string thirdNomineeGuardianName = string.Empty;
        private string thirdNomineeGuardianTaxID = string.Empty;
        private string thirdNomineeGuardianAddress = string.Empty;
        /// <summary>
        /// Custodian, broker, branch and account identifiers are stored independently. An account
        /// number with no custodian ID, for instance, is accepted.
        /// </summary>
        private string custodianBrokerID = string.Empty;
        private string custodianParticipantCode = string.Empty;
        private string subBrokerCode = string.Empty;
        private string customerBranch = string.Empty;
        private string custodianBrokerAccountNo = string.Empty;
        /// <summary>
        /// Segment and segmentDate are separate. The date stays null unless assigned, even when a
        /// segment is set.
        /// </summary>
        private string segment = string.Empty;
        private DateTime? segmentDate = null;
        private string status = string.Empty;
        private string description = string.Empty;
        /// <summary>
        /// The agreed risk profile is text, alongside an expiry date and a sign-off date that are
        /// nullable and unordered. A sign-off after expiry is stored as given.
        /// </summary>
        private string clientAgreedRiskProfile = string.Empty;
        private DateTime? clientRiskProfileExpiryDate = null;
        private DateTime? clientRiskProfileSignOffDate = null;
        /// <summary>
        /// Primary and secondary relationship managers each pair a name string with a nullable
        /// effective date. rmIdentifier is exposed under the property name RM_Identifier.
        /// </summary>
        private string primaryRM = string.Empty;
        private DateTime? primaryRMEffectiveDate = null;
        private string rmIdentifier = string.Empty;
        private string secondaryRM = string.Empty;
        private DateTime? secondaryRMEffectiveDate = null;


        private string userID = string.Empty;
        private string password = string.Empty;
        private string securityType = string.Empty;
        private string securityIdentifier = string.Empty;
        private string securityCode = string.Empty;


        /// <summary>
        /// Fund and stock settlement accounts are plain strings with no link to the custodian
        /// fields above.
        /// </summary>
        private string fundSettlementAC = string.Empty;
        private string stockSettlementAC = string.Empty;
        /// <summary>
        /// Both address-type fields are written by the AddressList setter, which reads them from
        /// the PrimaryAddressType member of the matching list entry. They can also be set directly.
        /// </summary>
        private string primaryAddressType = string.Empty;
        private string secondaryAddressType = string.Empty;
        /// <summary>
        /// The preferred language is stored independently. It does not select or fill any of the
        /// alternate-language fields.
        /// </summary>
        private string preferredLanguage = string.Empty;

        private string clientCreationSource = string.Empty;
        /// <summary>
        /// These two fields have no initializer, so unlike their neighbours they start null. Their
        /// getters return null until a value is assigned.
        /// </summary>
        private string subGroupFamily;
        private string headOfFamily;
        private string clientCode = string.Empty;
        /// <summary>
        /// Starts null. The AddressList setter stores the assigned reference itself here, and its
        /// getter returns that same list.
        /// </summary>
        private List<Address> addressList = null;
        /// <summary>
        /// Employment and account-purpose details are free text with no dependencies between them.
        /// </summary>
        private string employmentStatus = string.Empty;
        private string employmentRank = string.Empty;
        private string purposeofAccount = string.Empty;
        private string expectedMonthlyActivity = string.Empty;
        private string employer_BusinessName = string.Empty;
        private string office_BusinessAddress = string.Empty;
        /// <summary>
        /// Holds whatever text callers assign. No property in this class reads it.
        /// </summary>
        private string validation = string.Empty;
        /// <summary>
        /// Nullable doubles: null means not supplied, which stays distinct from 0.
        /// </summary>
        private double? estimatedFinancialWealth;
        /// <summary>
        /// No range or total check covers the three shares. Values 60, 50 and null are stored as
        /// given even though the first two add up to 110, and a negative share is accepted too.
        /// </summary>
        private double? firstNomineeSharePercentage;
        private double? secondNomineeSharePercentage;
        private double? thirdNomineeSharePercentage;
        /// <summary>
        /// Plain booleans start false and cannot express "not supplied", unlike the nullable fields
        /// above.
        /// </summary>
        private bool applyTacticalCall = false;
        private bool stayfor183daysorMore = false;


        /// <summary>
        /// Regulatory and registration fields are free text. The rating here is separate from
        /// riskCode and clientAgreedRiskProfile.
        /// </summary>
        private string amlaRiskRating = string.Empty;
        private string tradeName = string.Empty;
        private string placeofRegistration = string.Empty;
        private string firmSize = string.Empty;
        private string pezaRegistered = string.Empty;
        private string beneficialOwneroftheAccount = string.Empty;
        private string secRegistrationNumber = string.Empty;
        private string foreignAddressTelNo = string.Empty;
        /// <summary>
        /// The US-address flag for signatories is a string. The name and address fields after it
        /// are neither required nor cleared based on its value.
        /// </summary>
        private string authorizedSignatoriesHasUSAddress = string.Empty;
        private string signatoriesUSAddressName = string.Empty;
        private string signatoriesUSAddress = string.Empty;
        /// <summary>
        /// Alternate-language fields are stored separately and are never derived from the main
        /// fields. The AddressList setter does not touch them, so primaryAddressInAlternateLanguage
        /// can go out of step with primaryAddress when a new list is assigned.
        /// </summary>
        private string firstNameInAlternateLanguage = string.Empty;
        private string middleNameInAlternateLanguage = string.Empty;
        private string lastNameInAlternateLanguage = string.Empty;
        private string primaryAddressInAlternateLanguage = string.Empty;
        private string primaryPINOrZIPInAlternateLanguage = string.Empty;
        private string secondaryAddressInAlternateLanguage = string.Empty;
        private string secondaryPINOrZIPInAlternateLanguage = string.Empty;
        private string residenceTelInAlternateLanguage = string.Empty;
        private string officeTelInAlternateLanguage = string.Empty;
        private string mobileNoInAlternateLanguage = string.Empty;
        private string officeMobileInAlternateLanguage = string.Empty;
        private string faxInAlternateLanguage = string.Empty;
        private string officeFaxInAlternateLanguage = string.Empty;
        private string emailInAlternateLanguage = string.Empty;
        private string panNoInAlternateLanguage = string.Empty;
        private string tanNoInAlternateLanguage = string.Empty;
        /// <summary>
        /// The three US-status fields are strings rather than booleans, so callers decide the
        /// values they use.
        /// </summary>
        private string uScitizen = string.Empty;
        private string uSResident = string.Empty;
        private string uSGreenCardHolder = string.Empty;
        private string motherMaidenName = string.Empty;
        /// <summary>
        /// This single code is independent of the RiskCode values held by entries in
        /// RiskDetailCollection. Setting one does not update the other.
        /// </summary>
        private string riskCode = string.Empty;
        private string documnetType = string.Empty;
        private string aliasType = string.Empty;
        /// <summary>
        /// The only setter with side effects. It stores the list, then scans it and copies each
        /// Primary or Secondary entry into the flat address fields. Because the copy runs only
        /// here, adding to or editing the list after assignment does not refresh those fields.
        /// Likewise, later writes to PrimaryCity and its siblings do not change the list.
        /// </summary>
        public List<Address> AddressList
        {
            get { return addressList; }
            set
            {
                // The reference is stored before the scan, so it is kept even if the loop throws
                // partway through. Assigning null clears the list but leaves every flat address
                // field with its previous value.
                addressList = value;
                // Guarding against null lets callers clear the list without a
                // NullReferenceException from the foreach.
                if (value != null)
                {
                    // Entries are handled in list order, so when two entries share a type the
                    // later one wins. With two Primary entries whose cities are A then B,
                    // PrimaryCity ends as B. Entries of any other type are skipped. A null element
                    // throws a NullReferenceException on the type check, after the earlier entries
                    // have already been copied.
                    foreach (var address in value)
                    {
                        // Values are copied as they are, including null. An entry with a null City
                        // therefore replaces the empty default of primaryCity with null.
                        if (address.AddressType == AddressType.Primary)
                        {
                            // Only address lines, city, country, PIN or ZIP, state and type are
                            // copied. Telephone, mobile, fax and email keep their earlier values.
                            this.primaryAddress = address.AddressLines;
                            this.primaryCity = address.City;
                            this.primaryCountry = address.Country;
                            this.primaryPINOrZIP = address.PINOrZIP;
                            this.primaryState = address.State;
                            // The type comes from the entry's PrimaryAddressType member.
                            this.primaryAddressType = address.PrimaryAddressType;
                        }

                        // This is a separate if rather than else-if, so each entry is tested
                        // against both types in turn.
                        if (address.AddressType == AddressType.Secondary)
                        {
                            // These assignments mirror the primary branch field for field and
                            // overwrite any secondary values set directly before the list was
                            // assigned.
                            this.secondaryAddress = address.AddressLines;
                            this.secondaryCity = address.City;
                            this.secondaryCountry = address.Country;
                            this.secondaryPINOrZIP = address.PINOrZIP;
                            this.secondaryState = address.State;
                            // This branch also reads the entry's PrimaryAddressType member, the
                            // same member the primary branch uses, and stores it as the secondary
                            // type.
                            this.secondaryAddressType = address.PrimaryAddressType;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Like every plain property in this class, this one returns the backing field and stores
        /// the assigned value without a check. Assigning null replaces the empty default, so later
        /// readers can get null.
        /// </summary>
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }
        public string MiddleName
        {
            get
            {
                return this.middleName;
            }
            set
            {
                this.middleName = value;
            }
        }
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }
        /// <summary>
        /// The back-office code properties store each code as given. None of them falls back to
        /// another when left empty.
        /// </summary>
        public string EquityBackOfficeCode
        {
            get
            {
                return this.equityBackOfficeCode;
            }
            set
            {
                this.equityBackOfficeCode = value;
            }
        }
        public string PreferredLanguage
        {
            get
            {
                return this.preferredLanguage;
            }
            set
            {
                this.preferredLanguage = value;
            }
        }
        public string MFBackOfficeCode
        {
            get
            {
                return this.mFBackOfficeCode;
            }
            set
            {
                this.mFBackOfficeCode = value;
            }
        }
        public string DebtBackOfficeCode
        {
            get
            {
                return this.debtBackOfficeCode;
            }
            set
            {
                this.debtBackOfficeCode = value;
            }
        }
        public string NBFCBackOfficeCode
        {
            get
            {
                return this.nBFCBackOfficeCode;
            }
            set
            {
                this.nBFCBackOfficeCode = value;
            }
        }
        public string UCC
        {
            get
            {
                return this.ucc;
            }
            set
            {
                this.ucc = value;
            }
        }
        public string ICMID
        {
            get
            {
                return this.icmid;
            }
            set
            {
                this.icmid = value;
            }
        }
        public string ExternalCode
        {
            get
            {
                return this.externalCode;
            }
            set
            {
                this.externalCode = value;
            }
        }
        public string ShortName
        {
            get
            {
                return this.shortName;
            }
            set
            {
                this.shortName = value;
            }
        }
        public string ResidentCountry
        {
            get
            {
                return this.residentCountry;
            }
            set
            {
                this.residentCountry = value;
            }
        }
        /// <summary>
        /// Returns null while unset. Compare AgreementDate, which never does.
        /// </summary>
        public DateTime? CommenceOn
        {
            get
            {
                return this.commenceOn;
            }
            set
            {
                this.commenceOn = value;
            }
        }
        /// <summary>
        /// Returns null until assigned, because the backing field has no initializer. The same
        /// applies to HeadOfFamily.
        /// </summary>
        public string SubGroupFamily
        {
            get
            {
                return this.subGroupFamily;
            }
            set
            {
                this.subGroupFamily = value;
            }
        }
        public string HeadOfFamily
        {
            get
            {
                return this.headOfFamily;
            }
            set
            {
                this.headOfFamily = value;
            }
        }
        public string TaxStatus
        {
            get
            {
                return this.taxStatus;
            }
            set
            {
                this.taxStatus = value;
            }
        }
        public string ReportingCurrency
        {
            get
            {
                return this.reportingCurrency;
            }
            set
            {
                this.reportingCurrency = value;
            }
        }
        /// <summary>
        /// The setter stores null or a date as given, but the getter hides null. Setting null again
        /// restores the fallback behaviour described below.
        /// </summary>
        public DateTime? AgreementDate
        {
            get
            {
                // While the field is null, each read returns DateTime.Now, which is local time.
                // Two reads of an unset date, say at 10:00 and at 10:05, therefore return
                // different values. A caller cannot tell a stored date from this fallback through
                // the property.
                return this.agreementDate != null ? this.agreementDate : DateTime.Now;
            }
            set
            {
                this.agreementDate = value;
            }
        }
        /// <summary>
        /// The AddressList setter can overwrite this value. Setting PrimaryAddress and then
        /// assigning a list with a Primary entry loses the direct value. Setting it after the list
        /// keeps the direct value, while the list still holds the old lines.
        /// </summary>
        public string PrimaryAddress
        {
            get
            {
                return this.primaryAddress;
            }
            set
            {
                this.primaryAddress = value;
            }
        }
        public string PrimaryRelationship
        {
            get
            {
                return this.primaryRelationship;
            }
            set
            {
                this.primaryRelationship = value;
            }
        }
        public string PrimaryCountry
        {
            get
            {
                return this.primaryCountry;
            }
            set
            {
                this.primaryCountry = value;
            }
        }
        public string PrimaryPINOrZIP
        {
            get
            {
                return this.primaryPINOrZIP;
            }
            set
            {
                this.primaryPINOrZIP = value;
            }
        }
        public string PrimaryCity
        {
            get
            {
                return this.primaryCity;
            }
            set
            {
                this.primaryCity = value;
            }
        }
        public string PrimaryState
        {
            get
            {
                return this.primaryState;
            }
            set
            {
                this.primaryState = value;
            }
        }
        /// <summary>
        /// The AddressList setter never writes the primary telephone, mobile, fax or email, so
        /// these keep whatever was last set directly.
        /// </summary>
        public string PrimaryTelephone
        {
            get
            {
                return this.primaryTelephone;
            }
            set
            {
                this.primaryTelephone = value;
            }
        }
        public string PrimaryMobileNo
        {
            get
            {
                return this.primaryMobileNo;
            }
            set
            {
                this.primaryMobileNo = value;
            }
        }
        public string PrimaryFAX
        {
            get
            {
                return this.primaryFAX;
            }
            set
            {
                this.primaryFAX = value;
            }
        }
        public string PrimaryEmailID
        {
            get
            {
                return this.primaryEmailID;
            }
            set
            {
                this.primaryEmailID = value;
            }
        }
        /// <summary>
        /// Like PrimaryAddress, this is overwritten whenever an assigned list holds a Secondary
        /// entry. Order of assignment decides which value survives.
        /// </summary>
        public string SecondaryAddress
        {
            get
            {
                return this.secondaryAddress;
            }
            set
            {
                this.secondaryAddress = value;
            }
        }
        public string SecondaryCountry
        {
            get
            {
                return this.secondaryCountry;
            }
            set
            {
                this.secondaryCountry = value;
            }
        }
        public string SecondaryPINOrZIP
        {
            get
            {
                return this.secondaryPINOrZIP;
            }
            set
            {
                this.secondaryPINOrZIP = value;
            }
        }
        public string SecondaryCity
        {
            get
            {
                return this.secondaryCity;
            }
            set
            {
                this.secondaryCity = value;
            }
        }
        public string SecondaryState
        {
            get
            {
                return this.secondaryState;
            }
            set
            {
                this.secondaryState = value;
            }
        }
        /// <summary>
        /// The secondary telephone, mobile, fax and email are outside the list copy and change only
        /// through their own setters.
        /// </summary>
        public string SecondaryTelephoneNo
        {
            get
            {
                return this.secondaryTelephoneNo;
            }
            set
            {
                this.secondaryTelephoneNo = value;
            }
        }
        public string SecondaryMobile
        {
            get
            {
                return this.secondaryMobile;
            }
            set
            {
                this.secondaryMobile = value;
            }
        }
        public string SecondaryFAX
        {
            get
            {
                return this.secondaryFAX;
            }
            set
            {
                this.secondaryFAX = value;
            }
        }
        public string SecondaryEmailID
        {
            get
            {
                return this.secondaryEmailID;
            }
            set
            {
                this.secondaryEmailID = value;
            }
        }
        /// <summary>
        /// The contact-person properties pass values straight through. Nothing checks that a name
        /// has an email or telephone alongside it.
        /// </summary>
        public string PrimaryCPName
        {
            get
            {
                return this.primaryCPName;
            }
            set
            {
                this.primaryCPName = value;
            }
        }
        public string PrimaryCPEmailID
        {
            get
            {
                return this.primaryCPEmailID;
            }
            set
            {
                this.primaryCPEmailID = value;
            }
        }
        public string PrimaryCPTelephone
        {
            get
            {
                return this.primaryCPTelephone;
            }
            set
            {
                this.primaryCPTelephone = value;
            }
        }
        public string SecondaryCPName
        {
            get
            {
                return this.secondaryCPName;
            }
            set
            {
                this.secondaryCPName = value;
            }
        }
        public string SecondaryCPEmailID
        {
            get
            {
                return this.secondaryCPEmailID;
            }
            set
            {
                this.secondaryCPEmailID = value;
            }
        }
        public string SecondaryCPTelephone
        {
            get
            {
                return this.secondaryCPTelephone;
            }
            set
            {
                this.secondaryCPTelephone = value;
            }
        }
        public string CivilID
        {
            get
            {
                return this.civilID;
            }
            set
            {
                this.civilID = value;
            }
        }
        public string BirthPlace
        {
            get
            {
                return this.birthPlace;
            }
            set
            {
                this.birthPlace = value;
            }
        }
        public string SourceofWealth
        {
            get
            {
                return this.sourceofWealth;
            }
            set
            {
                this.sourceofWealth = value;
            }
        }
        public string CountryofBirth
        {
            get
            {
                return this.countryofBirth;
            }
            set
            {
                this.countryofBirth = value;
            }
        }
        public string Gender
        {
            get
            {
                return this.gender;
            }
            set
            {
                this.gender = value;
            }
        }
        public string Nationality
        {
            get
            {
                return this.nationality;
            }
            set
            {
                this.nationality = value;
            }
        }
        public string Salutation
        {
            get
            {
                return this.salutation;
            }
            set
            {
                this.salutation = value;
            }
        }
        public string MaritalStatus
        {
            get
            {
                return this.maritalStatus;
            }
            set
            {
                this.maritalStatus = value;
            }
        }
        /// <summary>
        /// Returns null until set, whatever MaritalStatus holds.
        /// </summary>
        public DateTime? SpouseDOB
        {
            get
            {
                return this.spouseDOB;
            }
            set
            {
                this.spouseDOB = value;
            }
        }
        /// <summary>
        /// Null means not supplied, distinct from 0. No lower or upper bound is applied.
        /// </summary>
        public double? EstimatedFinancialWealth
        {
            get
            {
                return this.estimatedFinancialWealth;
            }
            set
            {
                this.estimatedFinancialWealth = value;
            }
        }
        public string GuardianName
        {
            get
            {
                return this.guardianName;
            }
            set
            {
                this.guardianName = value;
            }
        }
        /// <summary>
        /// Returned as the exact text stored. No parsing or normalisation takes place.
        /// </summary>
        public string GrossAnnualIncome
        {
            get
            {
                return this.grossAnnualIncome;
            }
            set
            {
                this.grossAnnualIncome = value;
            }
        }
        /// <summary>
        /// Stored as given, with no check against PassportIssueDate.
        /// </summary>
        public DateTime? PassportExpiryDate
        {
            get
            {
                return this.passportExpiryDate;
            }
            set
            {
                this.passportExpiryDate = value;
            }
        }
        public DateTime? PassportIssueDate
        {
            get
            {
                return this.passportIssueDate;
            }
            set
            {
                this.passportIssueDate = value;
            }
        }
        public string PassportNumber
        {
            get
            {
                return this.passportNumber;
            }
            set
            {
                this.passportNumber = value;
            }
        }
        public string SpouseName
        {
            get
            {
                return this.spouseName;
            }
            set
            {
                this.spouseName = value;
            }
        }
        public string PassportPlaceofIssue
        {
            get
            {
                return this.passportPlaceofIssue;
            }
            set
            {
                this.passportPlaceofIssue = value;
            }
        }
        public DateTime? VisaExpiryDate
        {
            get
            {
                return this.visaExpiryDate;
            }
            set
            {
                this.visaExpiryDate = value;
            }
        }
        public DateTime? VisaIssueDate
        {
            get
            {
                return this.visaIssueDate;
            }
            set
            {
                this.visaIssueDate = value;
            }
        }
        public string VisaNumber
        {
            get
            {
                return this.visaNumber;
            }
            set
            {
                this.visaNumber = value;
            }
        }
        public DateTime? PrimaryDOB
        {
            get
            {
                return this.primaryDOB;
            }
            set
            {
                this.primaryDOB = value;
            }
        }
        public string GuardianRelationship
        {
            get
            {
                return this.guardianRelationship;
            }
            set
            {
                this.guardianRelationship = value;
            }
        }
        public string GuardianTAXID
        {
            get
            {
                return this.guardianTAXID;
            }
            set
            {
                this.guardianTAXID = value;
            }
        }
        /// <summary>
        /// Stored independently of PrimaryDOB and of every nominee date of birth.
        /// </summary>
        public DateTime? BirthDateGuardian
        {
            get
            {
                return this.birthDateGuardian;
            }
            set
            {
                this.birthDateGuardian = value;
            }
        }
        public DateTime? DateofIncorporation
        {
            get
            {
                return this.dateofIncorporation;
            }
            set
            {
                this.dateofIncorporation = value;
            }
        }
        public DateTime? DateofCommencement
        {
            get
            {
                return this.dateofCommencement;
            }
            set
            {
                this.dateofCommencement = value;
            }
        }
        public string RegisteredOfficeDUNSNo
        {
            get
            {
                return this.registeredOfficeDUNSNo;
            }
            set
            {
                this.registeredOfficeDUNSNo = value;
            }
        }
        public string BusinessType
        {
            get
            {
                return this.businessType;
            }
            set
            {
                this.businessType = value;
            }
        }
        public string ResidentialStatus
        {
            get
            {
                return this.residentialStatus;
            }
            set
            {
                this.residentialStatus = value;
            }
        }
        public string TradeLicenseNumber
        {
            get
            {
                return this.tradeLicenseNumber;
            }
            set
            {
                this.tradeLicenseNumber = value;
            }
        }
        /// <summary>
        /// A nullable date with no tie to TradeLicenseNumber. Either can be set while the other
        /// stays empty.
        /// </summary>
        public DateTime? TradeLicenseExpirydate
        {
            get
            {
                return this.tradeLicenseExpirydate;
            }
            set
            {
                this.tradeLicenseExpirydate = value;
            }
        }
        /// <summary>
        /// Separate from PanNoInAlternateLanguage and GuardianTAXID. Setting this leaves both
        /// unchanged.
        /// </summary>
        public string TaxID
        {
            get
            {
                return this.taxID;
            }
            set
            {
                this.taxID = value;
            }
        }
        public string TANNo
        {
            get
            {
                return this.tanNo;
            }
            set
            {
                this.tanNo = value;
            }
        }
        public string Introducer
        {
            get
            {
                return this.introducer;
            }
            set
            {
                this.introducer = value;
            }
        }
        public string ForeignCountry
        {
            get
            {
                return this.foreignCountry;
            }
            set
            {
                this.foreignCountry = value;
            }
        }
        public string ForeignAddress
        {
            get
            {
                return this.foreignAddress;
            }
            set
            {
                this.foreignAddress = value;
            }
        }
        public string Accountant
        {
            get
            {
                return this.accountant;
            }
            set
            {
                this.accountant = value;
            }
        }
        public string ReportRecipient
        {
            get
            {
                return this.reportRecipient;
            }
            set
            {
                this.reportRecipient = value;
            }
        }
        public string ReportingEmail
        {
            get
            {
                return this.reportingEmail;
            }
            set
            {
                this.reportingEmail = value;
            }
        }
        /// <summary>
        /// Stored as text. Readers must agree on the values that switch an alert on, and SMSAlert
        /// follows the same pattern.
        /// </summary>
        public string EmailAlert
        {
            get
            {
                return this.emailAlert;
            }
            set
            {
                this.emailAlert = value;
            }
        }
        public string ClientType
        {
            get
            {
                return this.clientType;
            }
            set
            {
                this.clientType = value;
            }
        }
        public string PoliticalFigure
        {
            get
            {
                return this.politicalFigure;
            }
            set
            {
                this.politicalFigure = value;
            }
        }
        public string ProfileId
        {
            get
            {
                return this.profileId;
            }
            set
            {
                this.profileId = value;
            }
        }
        public string EmployeeID
        {
            get
            {
                return this.employeeID;
            }
            set
            {
                this.employeeID = value;
            }
        }
        /// <summary>
        /// Free text. No code here derives a status or checks it against the identity fields.
        /// </summary>
        public string KYCStatus
        {
            get
            {
                return this.kycStatus;
            }
            set
            {
                this.kycStatus = value;
            }
        }
        public string Occupation
        {
            get
            {
                return this.occupation;
            }
            set
            {
                this.occupation = value;
            }
        }
        public string IndustryType
        {
            get
            {
                return this.industryType;
            }
            set
            {
                this.industryType = value;
            }
        }
        public string ClientCategory
        {
            get
            {
                return this.clientCategory;
            }
            set
            {
                this.clientCategory = value;
            }
        }
        /// <summary>
        /// The first nominee block's properties pass values through one by one. Filling a name does
        /// not require the date of birth, relation or share of that block.
        /// </summary>
        public string FirstNomineeName
        {
            get
            {
                return this.firstNomineeName;
            }
            set
            {
                this.firstNomineeName = value;
            }
        }
        public DateTime? FirstNomineeDOB
        {
            get
            {
                return this.firstNomineeDOB;
            }
            set
            {
                this.firstNomineeDOB = value;
            }
        }
        public string FirstNomineeRelation
        {
            get
            {
                return this.firstNomineeRelation;
            }
            set
            {
                this.firstNomineeRelation = value;
            }
        }
        /// <summary>
        /// Unlike its string neighbours, this field is read without the this. prefix, which has the
        /// same effect. Null means no share given, and no check against the other two shares is
        /// made.
        /// </summary>
        public double? FirstNomineeSharePercentage
        {
            get
            {
                return firstNomineeSharePercentage;
            }
            set
            {
                firstNomineeSharePercentage = value;
            }
        }
        public string FirstNomineeAddressLine
        {
            get
            {
                return this.firstNomineeAddressLine;
            }
            set
            {
                this.firstNomineeAddressLine = value;
            }
        }
        /// <summary>
        /// A string flag. The guardian properties of this block are independent of its value.
        /// </summary>
        public string FirstNomineeISMinor
        {
            get
            {
                return this.firstNomineeISMinor;
            }
            set
            {
                this.firstNomineeISMinor = value;
            }
        }
        public string FirstNomineeGuardianName
        {
            get
            {
                return this.firstNomineeGuardianName;
            }
            set
            {
                this.firstNomineeGuardianName = value;
            }
        }
        public string FirstNomineeGuardianTaxID
        {
            get
            {
                return this.firstNomineeGuardianTaxID;
            }
            set
            {
                this.firstNomineeGuardianTaxID = value;
            }
        }
        public string FirstNomineeGuardianAddress
        {
            get
            {
                return this.firstNomineeGuardianAddress;
            }
            set
            {
                this.firstNomineeGuardianAddress = value;
            }
        }
        /// <summary>
        /// The second nominee block mirrors the first, property for property.
        /// </summary>
        public string SecondNomineeName
        {
            get
            {
                return this.secondNomineeName;
            }
            set
            {
                this.secondNomineeName = value;
            }
        }
        public DateTime? SecondNomineeDOB
        {
            get
            {
                return this.secondNomineeDOB;
            }
            set
            {
                this.secondNomineeDOB = value;
            }
        }
        public string SecondNomineeRelation
        {
            get
            {
                return this.secondNomineeRelation;
            }
            set
            {
                this.secondNomineeRelation = value;
            }
        }
        /// <summary>
        /// Same rules as the first nominee's share: nullable, unbounded and not summed with the
        /// others.
        /// </summary>
        public double? SecondNomineeSharePercentage
        {
            get
            {
                return secondNomineeSharePercentage;
            }
            set
            {
                secondNomineeSharePercentage = value;
            }
        }
        public string SecondNomineeAddressLine
        {
            get
            {
                return this.secondNomineeAddressLine;
            }
            set
            {
                this.secondNomineeAddressLine = value;
            }
        }
        public string SecondNomineeISMinor
        {
            get
            {
                return this.secondNomineeISMinor;
            }
            set
            {
                this.secondNomineeISMinor = value;
            }
        }
        public string SecondNomineeGuardianName
        {
            get
            {
                return this.secondNomineeGuardianName;
            }
            set
            {
                this.secondNomineeGuardianName = value;
            }
        }
        public string SecondNomineeGuardianTaxID
        {
            get
            {
                return this.secondNomineeGuardianTaxID;
            }
            set
            {
                this.secondNomineeGuardianTaxID = value;
            }
        }
        public string SecondNomineeGuardianAddress
        {
            get
            {
                return this.secondNomineeGuardianAddress;
            }
            set
            {
                this.secondNomineeGuardianAddress = value;
            }
        }
        /// <summary>
        /// The third nominee block mirrors the first two.
        /// </summary>
        public string ThirdNomineeName
        {
            get
            {
                return this.thirdNomineeName;
            }
            set
            {
                this.thirdNomineeName = value;
            }
        }
        public DateTime? ThirdNomineeDOB
        {
            get
            {
                return this.thirdNomineeDOB;
            }
            set
            {
                this.thirdNomineeDOB = value;
            }
        }
        public string ThirdNomineeRelation
        {
            get
            {
                return this.thirdNomineeRelation;
            }
            set
            {
                this.thirdNomineeRelation = value;
            }
        }
        /// <summary>
        /// Same rules as the other shares. The three together may exceed 100 or fall short of it.
        /// </summary>
        public double? ThirdNomineeSharePercentage
        {
            get
            {
                return thirdNomineeSharePercentage;
            }
            set
            {
                thirdNomineeSharePercentage = value;
            }
        }
        public string ThirdNomineeAddressLine
        {
            get
            {
                return this.thirdNomineeAddressLine;
            }
            set
            {
                this.thirdNomineeAddressLine = value;
            }
        }
        public string ThirdNomineeISMinor
        {
            get
            {
                return this.thirdNomineeISMinor;
            }
            set
            {
                this.thirdNomineeISMinor = value;
            }
        }
        public string ThirdNomineeGuardianName
        {
            get
            {
                return this.thirdNomineeGuardianName;
            }
            set
            {
                this.thirdNomineeGuardianName = value;
            }
        }
        public string ThirdNomineeGuardianTaxID
        {
            get
            {
                return this.thirdNomineeGuardianTaxID;
            }
            set
            {
                this.thirdNomineeGuardianTaxID = value;
            }
        }
        public string ThirdNomineeGuardianAddress
        {
            get
            {
                return this.thirdNomineeGuardianAddress;
            }
            set
            {
                this.thirdNomineeGuardianAddress = value;
            }
        }
        /// <summary>
        /// The custodian and broker properties store each identifier as given. None is derived from
        /// or checked against another.
        /// </summary>
        public string CustodianBrokerID
        {
            get
            {
                return this.custodianBrokerID;
            }
            set
            {
                this.custodianBrokerID = value;
            }
        }
        public string CustodianParticipantCode
        {
            get
            {
                return this.custodianParticipantCode;
            }
            set
            {
                this.custodianParticipantCode = value;
            }
        }
        public string SubBrokerCode
        {
            get
            {
                return this.subBrokerCode;
            }
            set
            {
                this.subBrokerCode = value;
            }
        }
        public string CustomerBranch
        {
            get
            {
                return this.customerBranch;
            }
            set
            {
                this.customerBranch = value;
            }
        }
        public string CustodianBrokerAccountNo
        {
            get
            {
                return this.custodianBrokerAccountNo;
            }
            set
            {
                this.custodianBrokerAccountNo = value;
            }
        }
        public string Segment
        {
            get
            {
                return this.segment;
            }
            set
            {
                this.segment = value;
            }
        }
        public DateTime? SegmentDate
        {
            get
            {
                return this.segmentDate;
            }
            set
            {
                this.segmentDate = value;
            }
        }
        public string Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }

        }
        /// <summary>
        /// Starts false, so an unassigned client reads as false rather than unknown.
        /// </summary>
        public bool ApplyTacticalCall
        {
            get
            {
                return applyTacticalCall;
            }
            set
            {
                applyTacticalCall = value;
            }

        }
        /// <summary>
        /// Text only. Expiry and sign-off dates are separate nullable properties and are not
        /// consulted here.
        /// </summary>
        public string ClientAgreedRiskProfile
        {
            get
            {
                return this.clientAgreedRiskProfile;
            }
            set
            {
                this.clientAgreedRiskProfile = value;
            }
        }
        public DateTime? ClientRiskProfileExpiryDate
        {
            get
            {
                return this.clientRiskProfileExpiryDate;
            }
            set
            {
                this.clientRiskProfileExpiryDate = value;
            }
        }
        public DateTime? ClientRiskProfileSignOffDate
        {
            get
            {
                return this.clientRiskProfileSignOffDate;
            }
            set
            {
                this.clientRiskProfileSignOffDate = value;
            }
        }
        public string PrimaryRM
        {
            get
            {
                return this.primaryRM;
            }
            set
            {
                this.primaryRM = value;
            }
        }
        public DateTime? PrimaryRMEffectiveDate
        {
            get
            {
                return this.primaryRMEffectiveDate;
            }
            set
            {
                this.primaryRMEffectiveDate = value;
            }
        }
        /// <summary>
        /// The public name RM_Identifier differs from the backing field rmIdentifier. Code that
        /// refers to the property by name must use this spelling.
        /// </summary>
        public string RM_Identifier
        {
            get
            {
                return this.rmIdentifier;
            }
            set
            {
                this.rmIdentifier = value;
            }
        }
        /// <summary>
        /// A nullable date with no link to SecondaryRM. It is stored even when no secondary manager
        /// name is set.
        /// </summary>
        public DateTime? SecondaryRMEffectiveDate
        {
            get
            {
                return this.secondaryRMEffectiveDate;
            }
            set
            {
                this.secondaryRMEffectiveDate = value;
            }
        }
        public string SecondaryRM
        {
            get
            {
                return this.secondaryRM;
            }
            set
            {
                this.secondaryRM = value;
            }
        }
        public string UserID
        {
            get
            {
                return this.userID;
            }
            set
            {
                this.userID = value;
            }
        }
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        public string SecurityType
        {
            get
            {
                return this.securityType;
            }
            set
            {
                this.securityType = value;
            }
        }
        public string SecurityIdentifier
        {
            get
            {
                return this.securityIdentifier;
            }
            set
            {
                this.securityIdentifier = value;
            }
        }
        public string SecurityCode
        {
            get
            {
                return this.securityCode;
            }
            set
            {
                this.securityCode = value;
            }
        }
        public string FundSettlementAC
        {
            get
            {
                return this.fundSettlementAC;
            }
            set
            {
                this.fundSettlementAC = value;
            }
        }
        public string StockSettlementAC
        {
            get
            {
                return this.stockSettlementAC;
            }
            set
            {
                this.stockSettlementAC = value;
            }
        }
        /// <summary>
        /// Also written by the AddressList setter from a Primary entry's PrimaryAddressType member.
        /// </summary>
        public string PrimaryAddressType
        {
            get
            {
                return this.primaryAddressType;
            }
            set
            {
                this.primaryAddressType = value;
            }
        }
        /// <summary>
        /// Also written by the AddressList setter, which fills it from a Secondary entry's
        /// PrimaryAddressType member.
        /// </summary>
        public string SecondaryAddressType
        {
            get
            {
                return this.secondaryAddressType;
            }
            set
            {
                this.secondaryAddressType = value;
            }
        }
        public string SMSAlert
        {
            get
            {
                return this.smsAlert;
            }
            set
            {
                this.smsAlert = value;
            }
        }
        public string ClientCreationSource
        {
            get
            {
                return this.clientCreationSource;
            }
            set
            {
                this.clientCreationSource = value;
            }
        }
        /// <summary>
        /// Stored as given. No check ties it to ProfileId, ExternalCode or the back-office codes.
        /// </summary>
        public string ClientCode
        {
            get
            {
                return this.clientCode;
            }
            set
            {
                this.clientCode = value;
            }
        }
        /// <summary>
        /// Auto-properties have no initializer, so this one starts null rather than empty, unlike
        /// most strings here.
        /// </summary>
        public string NatureOfBusiness { get; set; }
        /// <summary>
        /// Starts null. It is a separate collection from AddressList and has no setter logic, so
        /// assigning it changes no other field.
        /// </summary>
        public List<IdentityDetails> IdentityDetails { get; set; }

        public string EmploymentStatus
        {
            get
            {
                return this.employmentStatus;
            }
            set
            {
                this.employmentStatus = value;
            }
        }
        public string EmploymentRank
        {
            get
            {
                return this.employmentRank;
            }
            set
            {
                this.employmentRank = value;
            }
        }
        public string PurposeofAccount
        {
            get
            {
                return this.purposeofAccount;
            }
            set
            {
                this.purposeofAccount = value;
            }
        }
        public string ExpectedMonthlyActivity
        {
            get
            {
                return this.expectedMonthlyActivity;
            }
            set
            {
                this.expectedMonthlyActivity = value;
            }
        }
        public string Employer_BusinessName
        {
            get
            {
                return this.employer_BusinessName;
            }
            set
            {
                this.employer_BusinessName = value;
            }
        }
        public string Office_BusinessAddress
        {
            get
            {
                return this.office_BusinessAddress;
            }
            set
            {
                this.office_BusinessAddress = value;
            }
        }
        /// <summary>
        /// A plain text value. Nothing in this class reads or acts on it.
        /// </summary>
        public string Validation
        {
            get
            {
                return this.validation;
            }
            set
            {
                this.validation = value;
            }
        }
        /// <summary>
        /// Starts false, so "not supplied" reads the same as false.
        /// </summary>
        public bool Stayfor183daysorMore
        {
            get
            {
                return stayfor183daysorMore;
            }
            set
            {
                stayfor183daysorMore = value;
            }

        }
        public string AMLARiskRating
        {
            get
            {
                return this.amlaRiskRating;
            }
            set
            {
                this.amlaRiskRating = value;
            }
        }
        public string TradeName
        {
            get
            {
                return this.tradeName;
            }
            set
            {
                this.tradeName = value;
            }
        }
        public string PlaceofRegistration
        {
            get
            {
                return this.placeofRegistration;
            }
            set
            {
                this.placeofRegistration = value;
            }
        }
        public string FirmSize
        {
            get
            {
                return this.firmSize;
            }
            set
            {
                this.firmSize = value;
            }
        }
        public string PEZARegistered
        {
            get
            {
                return this.pezaRegistered;
            }
            set
            {
                this.pezaRegistered = value;
            }
        }
        /// <summary>
        /// Free text, stored without any link to the signatory or nominee fields.
        /// </summary>
        public string BeneficialOwneroftheAccount
        {
            get
            {
                return this.beneficialOwneroftheAccount;
            }
            set
            {
                this.beneficialOwneroftheAccount = value;
            }
        }
        public string SECRegistrationNumber
        {
            get
            {
                return this.secRegistrationNumber;
            }
            set
            {
                this.secRegistrationNumber = value;
            }
        }
        public string ForeignAddressTelNo
        {
            get
            {
                return this.foreignAddressTelNo;
            }
            set
            {
                this.foreignAddressTelNo = value;
            }
        }
        public string AuthorizedSignatoriesHasUSAddress
        {
            get
            {
                return this.authorizedSignatoriesHasUSAddress;
            }
            set
            {
                this.authorizedSignatoriesHasUSAddress = value;
            }
        }
        public string SignatoriesUSAddressName
        {
            get
            {
                return this.signatoriesUSAddressName;
            }
            set
            {
                this.signatoriesUSAddressName = value;
            }
        }
        public string SignatoriesUSAddress
        {
            get
            {
                return this.signatoriesUSAddress;
            }
            set
            {
                this.signatoriesUSAddress = value;
            }
        }
        /// <summary>
        /// The alternate-language properties are independent of their main counterparts. Setting
        /// FirstName does not update this value, nor the reverse.
        /// </summary>
        public string FirstNameInAlternateLanguage
        {
            get
            {
                return this.firstNameInAlternateLanguage;
            }
            set
            {
                this.firstNameInAlternateLanguage = value;
            }
        }
        public string MiddleNameInAlternateLanguage
        {
            get
            {
                return this.middleNameInAlternateLanguage;
            }
            set
            {
                this.middleNameInAlternateLanguage = value;
            }
        }
        public string LastNameInAlternateLanguage
        {
            get
            {
                return this.lastNameInAlternateLanguage;
            }
            set
            {
                this.lastNameInAlternateLanguage = value;
            }
        }
        /// <summary>
        /// Never written by the AddressList setter, so it can differ from PrimaryAddress after a
        /// list is assigned.
        /// </summary>
        public string PrimaryAddressInAlternateLanguage
        {
            get
            {
                return this.primaryAddressInAlternateLanguage;
            }
            set
            {
                this.primaryAddressInAlternateLanguage = value;
            }
        }
        public string PrimaryPINOrZIPInAlternateLanguage
        {
            get
            {
                return this.primaryPINOrZIPInAlternateLanguage;
            }
            set
            {
                this.primaryPINOrZIPInAlternateLanguage = value;
            }
        }
        public string SecondaryAddressInAlternateLanguage
        {
            get
            {
                return this.secondaryAddressInAlternateLanguage;
            }
            set
            {
                this.secondaryAddressInAlternateLanguage = value;
            }
        }
        public string SecondaryPINOrZIPInAlternateLanguage
        {
            get
            {
                return this.secondaryPINOrZIPInAlternateLanguage;
            }
            set
            {
                this.secondaryPINOrZIPInAlternateLanguage = value;
            }
        }
        public string ResidenceTelInAlternateLanguage
        {
            get
            {
                return this.residenceTelInAlternateLanguage;
            }
            set
            {
                this.residenceTelInAlternateLanguage = value;
            }
        }
        public string OfficeTelInAlternateLanguage
        {
            get
            {
                return this.officeTelInAlternateLanguage;
            }
            set
            {
                this.officeTelInAlternateLanguage = value;
            }
        }
        public string MobileNoInAlternateLanguage
        {
            get
            {
                return this.mobileNoInAlternateLanguage;
            }
            set
            {
                this.mobileNoInAlternateLanguage = value;
            }
        }
        public string OfficeMobileInAlternateLanguage
        {
            get
            {
                return this.officeMobileInAlternateLanguage;
            }
            set
            {
                this.officeMobileInAlternateLanguage = value;
            }
        }
        public string FaxInAlternateLanguage
        {
            get
            {
                return this.faxInAlternateLanguage;
            }
            set
            {
                this.faxInAlternateLanguage = value;
            }
        }
        public string OfficeFaxInAlternateLanguage
        {
            get
            {
                return this.officeFaxInAlternateLanguage;
            }
            set
            {
                this.officeFaxInAlternateLanguage = value;
            }
        }
        public string EmailInAlternateLanguage
        {
            get
            {
                return this.emailInAlternateLanguage;
            }
            set
            {
                this.emailInAlternateLanguage = value;
            }
        }
        /// <summary>
        /// Separate from TaxID and TANNo. Each alternate-language identifier changes only through
        /// its own setter.
        /// </summary>
        public string PanNoInAlternateLanguage
        {
            get
            {
                return this.panNoInAlternateLanguage;
            }
            set
            {
                this.panNoInAlternateLanguage = value;
            }
        }
        public string TanNoInAlternateLanguage
        {
            get
            {
                return this.tanNoInAlternateLanguage;
            }
            set
            {
                this.tanNoInAlternateLanguage = value;
            }
        }
        /// <summary>
        /// The US-status properties are strings, so callers must agree on the values that mean yes
        /// or no.
        /// </summary>
        public string UScitizen
        {
            get
            {
                return this.uScitizen;
            }
            set
            {
                this.uScitizen = value;
            }
        }
        public string USResident
        {
            get
            {
                return this.uSResident;
            }
            set
            {
                this.uSResident = value;
            }
        }
        public string USGreenCardHolder
        {
            get
            {
                return this.uSGreenCardHolder;
            }
            set
            {
                this.uSGreenCardHolder = value;
            }
        }
        public string MotherMaidenName
        {
            get
            {
                return this.motherMaidenName;
            }
            set
            {
                this.motherMaidenName = value;
            }
        }
        /// <summary>
        /// A single code that is independent of the RiskCode of each entry in RiskDetailCollection.
        /// </summary>
        public string RiskCode
        {
            get
            {
                return this.riskCode;
            }
            set
            {
                this.riskCode = value;
            }
        }
        /// <summary>
        /// Starts null, and null is different from an empty list. Entries are instances of the
        /// nested RiskDetails class.
        /// </summary>
        public List<RiskDetails> RiskDetailCollection { get; set; }
        public string DocumnetType
        {
            get
            {
                return this.documnetType;
            }
            set
            {
                this.documnetType = value;
            }
        }
        public string AliasType
        {
            get
            {
                return this.aliasType;
            }
            set
            {
                this.aliasType = value;
            }
        }
        /// <summary>
        /// Auto-property that starts null. It is stored separately from Occupation and
        /// EmploymentStatus.
        /// </summary>
        public string Profession { get; set; }
        /// <summary>
        /// Nested inside Client, so code outside refers to it as Client.RiskDetails. Each instance
        /// carries one code string, and RiskDetailCollection holds any number of them.
        /// </summary>
        public class RiskDetails
        {
            public string RiskCode { get; set; }
        }
    }
}
