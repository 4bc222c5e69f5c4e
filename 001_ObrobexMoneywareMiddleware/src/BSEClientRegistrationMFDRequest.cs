/*
 * Carries one client registration record as flat strings. The fields run in order: user and
 * password fields, identity, nominees, DP IDs, five bank slots, addresses, split holder names and
 * KYC, declarations, nominee extras and a second nominee block. Several facts appear twice under
 * different names, such as nominee details and the client's name, and nothing here keeps the
 * copies in step. Every member is a string, so an unset field is null. Under XmlSerializer, each
 * element name is the property name exactly, casing included. Batches sit in
 * BSEClientRegistrationMFDRequestDetail.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BSEClientRegistrationMFDRequest : BaseRequest
    {
        /// <summary>
        /// The user, password and key fields repeat on each record, alongside the
        /// BSEPasswordRequestDetail the batch wrapper holds. This type does not say which one a
        /// call uses.
        /// </summary>
        public string Flag { get; set; }
        public string UserId { get; set; }
        public string MemberId { get; set; }
        public string EncryptedPassword { get; set; }
        public string PasswordKey { get; set; }
        public string ClientCode { get; set; }
        /// <summary>
        /// Holding, tax status and occupation are code strings, and no list of allowed values is
        /// enforced here.
        /// </summary>
        public string ClientHolding { get; set; }
        public string ClientTaxStatus { get; set; }
        public string ClientOccupationCode { get; set; }
        /// <summary>
        /// ClientAppName1 to ClientAppName3 hold whole names, while the first, middle and last name
        /// fields further down hold names split. The two forms are not reconciled here.
        /// </summary>
        public string ClientAppName1 { get; set; }
        public string ClientAppName2 { get; set; }
        public string ClientAppName3 { get; set; }
        /// <summary>
        /// Dates such as ClientDOB are plain text, set by the caller and never parsed by this type.
        /// </summary>
        public string ClientDOB { get; set; }
        public string ClientGender { get; set; }
        public string ClientFatherOrHusbandOrGuardian { get; set; }
        public string ClientPan { get; set; }
        /// <summary>
        /// The first nominee uses unnumbered names (ClientNominee, ClientNomineeRelation and so
        /// on), while the second and third use numbered ones. Share and minor values are strings,
        /// so nothing here checks the shares against each other or requires a guardian for a minor.
        /// </summary>
        public string ClientNominee { get; set; }
        public string ClientNomineeRelation { get; set; }
        public string ClientNomineeShare { get; set; }
        public string ClientNomineeMinor { get; set; }
        public string ClientNomineeDOB { get; set; }
        public string ClientNomineeGuardian { get; set; }
        public string ClientGuardianPan { get; set; }
        /// <summary>
        /// The second and third nominee slots mirror the first field for field.
        /// </summary>
        public string ClientNominee2Name { get; set; }
        public string ClientNominee2Relation { get; set; }
        public string ClientNominee2Share { get; set; }
        public string ClientNominee2Minor { get; set; }
        public string ClientNominee2DOB { get; set; }
        public string ClientNominee2Guardian { get; set; }
        public string ClientNominee3Name { get; set; }
        public string ClientNominee3Relation { get; set; }
        public string ClientNominee3Share { get; set; }
        public string ClientNominee3Minor { get; set; }
        public string ClientNominee3DOB { get; set; }
        public string ClientNominee3Guardian { get; set; }
        public string ClientType { get; set; }

        /// <summary>
        /// There are two DP ID and client ID pairs with different prefixes. ClientDefaultDP is a
        /// separate string and is not checked against which pair is filled.
        /// </summary>
        public string ClientDefaultDP { get; set; }
        public string ClientCDSLDPID { get; set; }
        public string ClientCDSLCLTID { get; set; }
        public string ClientNSDLDPID { get; set; }
        public string ClientNSDLCLTID { get; set; }


        /// <summary>
        /// There are five bank slots, each with account type, number, MICR, NEFT/IFSC code and
        /// default flag. Each slot's flag is independent, so the type allows zero or several
        /// defaults.
        /// </summary>
        public string ClientAccType1 { get; set; }
        public string ClientAccNo1 { get; set; }
        /// <summary>
        /// Casing differs between slots, for example ClientMICRNO1 against ClientMICRNo2 and
        /// ClientNEFTORIFSCCODE1 against ClientNEFTOrIFSCCode2. XML names are case-sensitive, so
        /// renaming any of these changes the serialized element name.
        /// </summary>
        public string ClientMICRNO1 { get; set; }
        public string ClientNEFTORIFSCCODE1 { get; set; }
        public string DefaultBankFlag1 { get; set; }

        public string ClientAccType2 { get; set; }
        public string ClientAccNo2 { get; set; }
        public string ClientMICRNo2 { get; set; }
        public string ClientNEFTOrIFSCCode2 { get; set; }
        public string DefaultBankFlag2 { get; set; }

        public string ClientAccType3 { get; set; }
        public string ClientAccNo3 { get; set; }
        public string ClientMICRNO3 { get; set; }
        public string ClientNEFTOrIFSCCode3 { get; set; }
        public string DefaultBankFlag3 { get; set; }

        public string ClientAccType4 { get; set; }
        public string ClientAccNo4 { get; set; }
        public string ClientMICRNo4 { get; set; }
        public string ClientNEFTOrIFSCCode4 { get; set; }
        public string DefaultBankFlag4 { get; set; }

        public string ClientAccType5 { get; set; }
        public string ClientAccNo5 { get; set; }
        public string ClientMICRNo5 { get; set; }
        public string ClientNEFTOrIFSCCode5 { get; set; }
        public string DefaultBankFlag5 { get; set; }

        /// <summary>
        /// Only one cheque-name field exists, and it carries the number 5. Bank slots 1 to 4 have
        /// no counterpart.
        /// </summary>
        public string ClientChequeName5 { get; set; }
        /// <summary>
        /// This is the client address and contact block. ClientofficeFax is spelled with a
        /// lowercase o, and that spelling is its serialized name.
        /// </summary>
        public string ClientAdd1 { get; set; }
        public string ClientAdd2 { get; set; }
        public string ClientAdd3 { get; set; }
        public string ClientCity { get; set; }
        public string ClientState { get; set; }
        public string ClientPinCode { get; set; }
        public string ClientCountry { get; set; }
        public string ClientResiphone { get; set; }
        public string ClientResiFax { get; set; }
        public string ClientOfficePhone { get; set; }
        public string ClientofficeFax { get; set; }
        public string ClientEmail { get; set; }
        public string ClientCommMode { get; set; }
        public string ClientDivPayMode { get; set; }
        /// <summary>
        /// ClientPan2 and ClientPan3 sit with the contact data. The JH1 to JH3 fields below carry
        /// no PAN of their own, only PanExempt flags.
        /// </summary>
        public string ClientPan2 { get; set; }
        public string ClientPan3 { get; set; }
        public string MapInNo { get; set; }
        /// <summary>
        /// The CM_For fields repeat the address, phone and fax layout of ClientAdd1 to
        /// ClientofficeFax. CM_Mobile closes the block and has no counterpart among the client
        /// contact fields.
        /// </summary>
        public string CM_ForAdd1 { get; set; }
        public string CM_ForAdd2 { get; set; }
        public string CM_ForAdd3 { get; set; }
        public string CM_ForCity { get; set; }
        public string CM_ForPinCode { get; set; }
        public string CM_ForState { get; set; }
        public string CM_ForCountry { get; set; }
        public string CM_ForResiphone { get; set; }
        public string CM_ForResiFax { get; set; }
        public string CM_ForOffPhone { get; set; }
        public string CM_ForOffFax { get; set; }
        public string CM_Mobile { get; set; }


        /// <summary>
        /// These are split names for the client, JH1 to JH3 and the guardian, and each JH and
        /// guardian group ends in a DOB string. They sit beside the whole-name slots above rather
        /// than replacing them.
        /// </summary>
        public string ClientFirstName { get; set; }
        public string ClientMiddleName { get; set; }
        public string ClientLastName { get; set; }
        /// <summary>
        /// Exemption category, KYC type and CKYC are held for the client, and the same trio repeats
        /// per JH and guardian below.
        /// </summary>
        public string ClientExemptCategory { get; set; }
        public string ClientKYCType { get; set; }
        public string ClientCKYC { get; set; }
        public string ClientJH1FirstName { get; set; }
        public string ClientJH1MiddleName { get; set; }
        public string ClientJH1LastName { get; set; }
        public string ClientJH1DOB { get; set; }
        public string ClientJH2FirstName { get; set; }
        public string ClientJH2MiddleName { get; set; }
        public string ClientJH2LastName { get; set; }
        public string ClientJH2DOB { get; set; }
        public string ClientJH3FirstName { get; set; }
        public string ClientJH3MiddleName { get; set; }
        public string ClientJH3LastName { get; set; }
        public string ClientJH3DOB { get; set; }
        public string ClientGuardianFirstName { get; set; }
        public string ClientGuardianMiddleName { get; set; }
        public string ClientGuardianLastName { get; set; }
        public string ClientGuardianDOB { get; set; }
        public string ClientPanExempt { get; set; }
        public string ClientJH1PanExempt { get; set; }
        public string ClientJH2PanExempt { get; set; }
        public string ClientJH3PanExempt { get; set; }
        public string ClientJH1ExemptCategory { get; set; }
        public string ClientJH2ExemptCategory { get; set; }
        public string ClientJH3ExemptCategory { get; set; }
        public string ClientGuardianExemptCategory { get; set; }
        public string ClientGuardianPanExempt { get; set; }
        public string ClientPMS { get; set; }
        public string ClientCMBPId { get; set; }
        /// <summary>
        /// JH3 has a CKYC field but no KYCType, so a JH3 KYC type has nowhere to go in this record.
        /// </summary>
        public string ClientJH1KYCType { get; set; }
        public string ClientJH1CKYC { get; set; }
        public string ClientJH2KYCType { get; set; }
        public string ClientJH2CKYC { get; set; }
        public string ClientJH3CKYC { get; set; }
        public string ClientGuardianKYCType { get; set; }
        public string ClientGuardianCKYC { get; set; }
        /// <summary>
        /// KRA exempt reference numbers are held per holder. The guardian's is named
        /// ClientGuardianExemptRefNo, without KRA.
        /// </summary>
        public string ClientKRAExemptRefNo { get; set; }
        public string ClientJH1KRAExemptRefNo { get; set; }
        public string ClientJH2KRAExemptRefNo { get; set; }
        public string ClientJH3KRAExemptRefNo { get; set; }
        public string ClientGuardianExemptRefNo { get; set; }
        /// <summary>
        /// These flags and the LEI details are strings, including ClientLEIValidity, so no date
        /// check applies.
        /// </summary>
        public string ClientAdharUpdated { get; set; }
        public string ClientPaperlessFlag { get; set; }
        public string ClientLEINo { get; set; }
        public string ClientLEIValidity { get; set; }
        /// <summary>
        /// The filler fields carry no rule in this type. Fillers 4 to 8 sit at the very end of the
        /// record.
        /// </summary>
        public string ClientFiller1 { get; set; }
        public string ClientFiller2 { get; set; }
        public string ClientFiller3 { get; set; }
        /// <summary>
        /// RegenerationType and RequestParameter travel with each record, and this type gives them
        /// no fixed values.
        /// </summary>
        public string RegenerationType { get; set; }
        public string RequestParameter { get; set; }
        /// <summary>
        /// The client has only mobile and email declaration flags. The second and third holders
        /// each carry their own email and mobile number, with a declaration for each.
        /// </summary>
        public string MobileDeclarationFlag { get; set; }
        public string EmailDeclarationFlag { get; set; }
        public string SecondHolderEmail { get; set; }
        public string SecondHolderEmailDeclaration { get; set; }
        public string SecondHolderMobileNo { get; set; }
        public string SecondHolderMobileNoDeclaration { get; set; }
        public string ThirdHolderEmail { get; set; }
        public string ThirdHolderEmailDeclaration { get; set; }
        public string ThirdHolderMobileNo { get; set; }
        public string ThirdHolderMobileNoDeclaration { get; set; }
        /// <summary>
        /// GuardianRelationship, NominationOpt and NominationAuthMode are single values for the
        /// record, not per nominee.
        /// </summary>
        public string GuardianRelationship { get; set; }
        public string NominationOpt { get; set; }
        public string NominationAuthMode { get; set; }
        /// <summary>
        /// These are extra per-nominee details: guardian PAN, ID type and number, email, mobile,
        /// three address lines, city, PIN and CON. They repeat for nominees 1 to 3.
        /// </summary>
        public string Nominee1GuardianPAN { get; set; }
        public string NOM1_ID_TYP { get; set; }
        public string NOM1_IDNO { get; set; }
        public string NOM1_EMAIL { get; set; }
        public string NOM1_MOB { get; set; }
        public string NOM1_ADD1 { get; set; }
        public string NOM1_ADD2 { get; set; }
        public string NOM1_ADD3 { get; set; }
        public string NOM1_CITY { get; set; }
        public string NOM1_PIN { get; set; }
        public string NOM1_CON { get; set; }
        public string Nominee2GuardianPAN { get; set; }
        public string NOM2_ID_TYP { get; set; }
        public string NOM2_IDNO { get; set; }
        public string NOM2_EMAIL { get; set; }
        public string NOM2_MOB { get; set; }
        public string NOM2_ADD1 { get; set; }
        public string NOM2_ADD2 { get; set; }
        public string NOM2_ADD3 { get; set; }
        public string NOM2_CITY { get; set; }
        public string NOM2_PIN { get; set; }
        public string NOM2_CON { get; set; }
        public string Nominee3GuardianPAN { get; set; }
        public string NOM3_ID_TYP { get; set; }
        public string NOM3_IDNO { get; set; }
        public string NOM3_EMAIL { get; set; }
        public string NOM3_MOB { get; set; }
        public string NOM3_ADD1 { get; set; }
        public string NOM3_ADD2 { get; set; }
        public string NOM3_ADD3 { get; set; }
        public string NOM3_CITY { get; set; }
        public string NOM3_PIN { get; set; }
        public string NOM3_CON { get; set; }
        /// <summary>
        /// NOM3_SOA exists only for the third nominee, and nominees 1 and 2 have no such field.
        /// </summary>
        public string NOM3_SOA { get; set; }
        /// <summary>
        /// This property is distinct from ClientGuardianExemptCategory above despite the similar
        /// name. Each serializes as its own element, and setting one leaves the other null.
        /// </summary>
        public string ClientgaurdianExemptCategory { get; set; }
        /// <summary>
        /// This second nominee block repeats the six ClientNominee facts per nominee, with
        /// Applicable where those have Share. A sender may fill either block or both, and both are
        /// serialized as given.
        /// </summary>
        public string Nominee1Name { get; set; }
        public string Nominee1Relationship { get; set; }
        public string Nominee1Applicable { get; set; }
        public string Nominee1MinorFlag { get; set; }
        public string Nominee1DOB { get; set; }
        public string Nominee1Guardian { get; set; }
        public string Nominee2Name { get; set; }
        public string Nominee2Relationship { get; set; }
        public string Nominee2Applicable { get; set; }
        public string Nominee2MinorFlag { get; set; }
        public string Nominee2DOB { get; set; }
        public string Nominee2Guardian { get; set; }
        public string Nominee3Name { get; set; }
        public string Nominee3Relationship { get; set; }
        public string Nominee3Applicable { get; set; }
        public string Nominee3MinorFlag { get; set; }
        public string Nominee3DOB { get; set; }
        public string Nominee3Guardian { get; set; }
        public string ClientFiller4 { get; set; }
        public string ClientFiller5 { get; set; }
        public string ClientFiller6 { get; set; }
        public string ClientFiller7 { get; set; }
        public string ClientFiller8 { get; set; }
    }
}
