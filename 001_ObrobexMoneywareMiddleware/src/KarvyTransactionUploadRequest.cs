/*
 * Holds every field of one registrar transaction upload as a publicly settable property, with no
 * logic of its own: a caller fills it and later code reads it. Apart from SIPAmount, a long, and
 * NOM_COUNT, an int, every value is a string. Dates, amounts, units, flags and codes therefore
 * stay in whatever text form the caller sets, and nothing here checks or converts them. Unset
 * strings stay null, while the two numeric fields start at zero. Extending BaseRequest lets an
 * instance go wherever that base type is accepted.
 */

namespace Obrobex.Moneyware.Middleware
{
    public class KarvyTransactionUploadRequest : BaseRequest
    {
        /// <summary>
        /// The sign-in credentials travel inside each request object next to the transaction data,
        /// so anything that dumps or serializes the whole object by its properties also carries the
        /// Password value.
        /// </summary>
        public string UserId { get; set; }
        public string Password { get; set; }       
        public string DistributorId { get; set; }
        public string AgentCode { get; set; }
        public string BranchCode { get; set; }
        public string AmcCode { get; set; }
        public string BrokerCode { get; set; }
        public string SubBrokerCode { get; set; }
        public string UserCode { get; set; }
        public string UserTransactionNumber { get; set; }
        public string ApplicationNumber { get; set; }
        public string FolioNumber { get; set; }
        public string CK_DIG_NO { get; set; }
        public string TransactionType { get; set; }
        public string SchemeCode { get; set; }
        public string FirstName { get; set; }
        public string JointHolder1Name { get; set; }
        public string JointHolder2Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public string OfficePhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        /// <summary>
        /// Date and time are separate strings, so a caller must fill both; nothing here combines
        /// them or checks their format.
        /// </summary>
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        /// <summary>
        /// Units and Amount are both text and independent of each other: setting one leaves the
        /// other null, and no rule in this class picks which one applies.
        /// </summary>
        public string Units { get; set; }
   
        public string Amount { get; set; }
        public string CLOS_AC_CH { get; set; }
        public string DateOfBirth { get; set; }
        public string Guardian { get; set; }
        public string TaxNumber { get; set; }
        public string ResidentialPhoneNumber { get; set; }
        public string FaxOffice { get; set; }
        public string FaxResidential { get; set; }
        public string Email { get; set; }

      /// <summary>
      /// The bank account, type, name, branch and city fields are plain strings with no link to
      /// IFSC_CODE, RTGSCode, NEFTCode or MICRCode further down, so changing one never updates the
      /// others.
      /// </summary>
      public string AccountNumber { get; set; }
      public string AccountType { get; set; }

      public string BankName { get; set; }

      public string BranchName { get; set; }

      public string BankCity { get; set; }

      public string ReInvestTag { get; set; }

      public string HoldingNature { get; set; }

      public string OCC_CODE { get; set; }

      public string TaxStatus { get; set; }

      public string Remarks { get; set; }
      public string State { get; set; }

      public string JointHolder2Pan { get; set; }

      public string JointHolder3Pan { get; set; }

      public string GuardianPan { get; set; }

      public string Location { get; set; }

      public string UINNo { get; set; }

      public string FORM6061 { get; set; }

      public string FORM6061J1 { get; set; }

      public string FORM6061J2 { get; set; }

      /// <summary>
      /// PaymentMechanism and the RTGS, NEFT and MICR code fields are filled independently; the
      /// class does not tie a chosen mechanism to any of the code fields.
      /// </summary>
      public string PaymentMechanism { get; set; }

      public string RTGSCode { get; set; }

      public string NEFTCode { get; set; }

      public string MICRCode { get; set; }

      public string DepBank { get; set; }

      public string DepAccountNumber { get; set; }

      public string DepDate { get; set; }

      public string DepReferenceNumber { get; set; }

      public string SUB_TRXN_T { get; set; }

      public string SIPReferenceNumber { get; set; }

      public string SIPRegistrationDate { get; set; }

      public string NomineeName { get; set; }

      public string NomineeRelation { get; set; }
      public string KYCFlag { get; set; }

      public string POA_STAT { get; set; }

      public string MOD_TRXN { get; set; }

      public string SIGN_VF { get; set; }

      public string CUST_ID { get; set; }

      public string LOG_WT { get; set; }

      public string LOG_PE { get; set; }

      /// <summary>
      /// DPID, DP_ID and INV_DP_ID are three separate properties with near-identical names, so
      /// filling one leaves the others null and mapping code has to target the exact one it means.
      /// </summary>
      public string DPID { get; set; }

      public string ClientId { get; set; }

      public string NRI_SOF { get; set; }

      public string EUIN { get; set; }

      public string EUIN_OPT { get; set; }

      public string INCSLAB { get; set; }

      public string NET_WOR_ { get; set; }

      public string NETWOR_DT { get; set; }

      public string INCSLAB_J1 { get; set; }

      public string NET_WOR_J1 { get; set; }

      public string NETDATE_J1 { get; set; }

      public string PEP_J1 { get; set; }

      public string INCSLAB_J2 { get; set; }

      public string NET_WOR_J2 { get; set; }

      public string NETDATE_J2 { get; set; }

      public string PEP_J2 { get; set; }

      public string INCSLAB_J3 { get; set; }

      public string NET_WOR_J3 { get; set; }

      public string NETDATE_J3 { get; set; }

      public string PEP_J3 { get; set; }

      public string INCSLAB_GR { get; set; }

      public string NET_WOR_GR { get; set; }

      public string NETDATE_GR { get; set; }

      public string PEP_GR { get; set; }

      public string Forex_MCS { get; set; }

      public string GAME_GABLE { get; set; }

      public string LS_ML_PA { get; set; }

      /// <summary>
      /// The SIP start date, end date and frequency are strings in whatever format the caller
      /// chooses, while the SIP amount that follows is numeric.
      /// </summary>
      public string SIPStartDate { get; set; }

      public string SIPEndDate { get; set; }

      public string SIPFrequency { get; set; }

      /// <summary>
      /// Unlike Amount, SIPAmount is a long, so it holds whole numbers only and defaults to 0. An
      /// amount of 1500.50 cannot be stored without losing the fraction, and an unset SIP amount
      /// reads as 0 rather than null.
      /// </summary>
      public long SIPAmount { get; set; }

      public string NRIAddress1 { get; set; }

      public string NRIAddress2 { get; set; }

      public string NRIAddress3 { get; set; }

      public string NRICity { get; set; }

      public string NRIState { get; set; }

      public string NRICountry { get; set; }

      public string NRIPin { get; set; }

      public string Nominee2Name { get; set; }

      public string Nominee2Relation { get; set; }

      public string Nominee3Name { get; set; }

      public string Nominee3Relation { get; set; }

      /// <summary>
      /// The three nominee percentages are strings, with no check here that they parse as numbers
      /// or relate to each other.
      /// </summary>
      public string NomineePercentage { get; set; }

      public string Nominee2Percentage { get; set; }

      public string Nominee3Percentage { get; set; }

      public string EMP_CODE { get; set; }

      public string SubARN { get; set; }

      public string FatcaFlag { get; set; }

      /// <summary>
      /// Dummy1 to Dummy11 use this casing, but the numbered run continues as DUMMY_12 to DUMMY_27
      /// and later DUMMY_28 to DUMMY_75. Code that builds these names from an index must switch
      /// format after 11.
      /// </summary>
      public string Dummy1 { get; set; }

      public string Dummy2 { get; set; }

      public string Dummy3 { get; set; }

      public string Dummy4 { get; set; }

      public string Dummy5 { get; set; }

      public string Dummy6 { get; set; }

      public string Dummy7 { get; set; }

      public string Dummy8 { get; set; }

      public string Dummy9 { get; set; }

      public string Dummy10 { get; set; }

      public string Dummy11 { get; set; }

      public string PRICING { get; set; }

      public string FH_GNDR { get; set; }

      /// <summary>
      /// IFSC_CODE is a separate value, not derived from the bank name, branch or city fields
      /// above.
      /// </summary>
      public string IFSC_CODE { get; set; }

      public string DP_ID { get; set; }

      public string NRI_ADD_FL { get; set; }

      public string FIRC_STA { get; set; }

      public string NO_INST { get; set; }

      public string InstallmentNumber { get; set; }

      /// <summary>
      /// Each of the three nominee slots has its own date of birth, minor flag and guardian name,
      /// all strings, and each slot is set independently of the others.
      /// </summary>
      public string NOMINEEDOB1 { get; set; }

      public string NOMINEEISMINORE1 { get; set; }

      public string NOMINEEGAURDIANNAME1 { get; set; }

      public string NOMINEEDOB2 { get; set; }

      public string NOMINEEISMINORE2 { get; set; }

      public string NOMINEEGAURDIANNAME2 { get; set; }

      public string NOMINEEDOB3 { get; set; }

      public string NOMINEEISMINORE3 { get; set; }

      public string NOMINEEGAURDIANNAME3 { get; set; }

      /// <summary>
      /// The PAN-exempt flags, exempt categories and KRA reference numbers come in four sets: first
      /// holder, joint holders 1 and 2, and guardian. Some names spell GUARDIAN and others
      /// GAURDIAN, so name-based mapping must use each spelling exactly as it stands.
      /// </summary>
      public string FIRSTHOLDERPANEXEMPT { get; set; }

      public string JH1PANEXEMPT { get; set; }

      public string JH2PANEXEMPT { get; set; }

      public string GUARDIANPANEXEMPT { get; set; }

      public string FIRSTHOLDEREXEMPTCATEGORY { get; set; }

      public string JH1EXEMPTCATEGORY { get; set; }

      public string JH2EXEMPTCATEGORY { get; set; }

      public string GAURDIANEXEMPTCATEGORY { get; set; }

      public string FHKRAEXEMPTREFERENCENO { get; set; }

      public string JH1KRAEXEMPTREFERENCENO { get; set; }

      public string JH2KRAEXEMPTREFERENCENO { get; set; }

      public string GAURDIANEXEMPTREFERENCENO { get; set; }
      /// <summary>
      /// nominationnotopted is the only all-lowercase property in the class, so anything matching
      /// names case-sensitively sees it exactly in that casing.
      /// </summary>
      public string nominationnotopted { get; set; }

      public string SUBBROARN { get; set; }

      public string IIN_NO { get; set; }

      /// <summary>
      /// The CKYC reference fields follow a prefix-plus-REF_NO pattern except GUARDIAN_CKYC_REFNO,
      /// which drops the underscore before NO.
      /// </summary>
      public string FH_CKYC_REF_NO { get; set; }

      public string JH1_CKYC_REF_NO { get; set; }

      public string JH2_CKYC_REF_NO { get; set; }

      public string GUARDIAN_CKYC_REFNO { get; set; }

      /// <summary>
      /// The joint holder and guardian dates of birth are strings like DateOfBirth above, kept in
      /// whatever format the caller supplies.
      /// </summary>
      public string JH1_DOB { get; set; }

      public string JH2_DOB { get; set; }

      public string GUARDIAN_DOB { get; set; }

      public string BROK_TYPE { get; set; }

      public string INV_DP_ID { get; set; }

      public string INV_PIN_CD { get; set; }

      public string CUST_CONST { get; set; }

      public string AOF_REF { get; set; }

      public string DPC { get; set; }

      public string US_CN_DCL { get; set; }

      public string ISIN { get; set; }

      public string CREDIT_FL { get; set; }

      public string SLF_FAM_FL { get; set; }

      public string STLMNT_NO { get; set; }

      public string PAP_LES_FL { get; set; }

      public string TAC_FLAG { get; set; }

      public string ALTMT_MODE { get; set; }

      public string SIP_NEW { get; set; }

      public string FT_ACNO { get; set; }

      public string SUPPL_FLAG { get; set; }

      public string TH_P_PYT { get; set; }

      public string INSTR_NO { get; set; }

      /// <summary>
      /// DUMMY_12 to DUMMY_27 continue the Dummy1 to Dummy11 numbering and stop before the NPO and
      /// nominee fields; the run resumes at DUMMY_28.
      /// </summary>
      public string DUMMY_12 { get; set; }

      public string DUMMY_13 { get; set; }

      public string DUMMY_14 { get; set; }

      public string DUMMY_15 { get; set; }

      public string DUMMY_16 { get; set; }

      public string DUMMY_17 { get; set; }

      public string DUMMY_18 { get; set; }

      public string DUMMY_19 { get; set; }

      public string DUMMY_20 { get; set; }

      public string DUMMY_21 { get; set; }

      public string DUMMY_22 { get; set; }

      public string DUMMY_23 { get; set; }

      public string DUMMY_24 { get; set; }

      public string DUMMY_25 { get; set; }

      public string DUMMY_26 { get; set; }

      public string DUMMY_27 { get; set; }

      public string NPO_FORM { get; set; }

      public string NPO_DCL { get; set; }

      public string NPO_RGNO { get; set; }

      public string PAH_NAME { get; set; }

      public string UBO_DCL { get; set; }


      /// <summary>
      /// NOM_COUNT is an int that starts at 0 and is not tied to the nominee name fields. Setting
      /// NomineeName and Nominee2Name leaves it at 0 unless the caller also sets it to 2.
      /// </summary>
      public int NOM_COUNT { get; set; }

      /// <summary>
      /// The NOM1_, NOM2_ and NOM3_ fields hold an ID type, email, mobile, three address lines,
      /// city, pin and a CON value for each of three nominees. They are grouped by attribute rather
      /// than by nominee.
      /// </summary>
      public string NOM1_ID_TY { get; set; }

      public string NOM2_ID_TY { get; set; }

      public string NOM3_ID_TY { get; set; }

      public string NOM1_EMAIL { get; set; }

      public string NOM2_EMAIL { get; set; }

      public string NOM3_EMAIL { get; set; }

      public string NOM1_MOB { get; set; }

      public string NOM2_MOB { get; set; }

      public string NOM3_MOB { get; set; }

      public string NOM1_ADD1 { get; set; }

      public string NOM1_ADD2 { get; set; }

      public string NOM1_ADD3 { get; set; }

      public string NOM2_ADD1 { get; set; }

      public string NOM2_ADD2 { get; set; }

      public string NOM2_ADD3 { get; set; }

      public string NOM3_ADD1 { get; set; }

      public string NOM3_ADD2 { get; set; }

      public string NOM3_ADD3 { get; set; }

      public string NOM1_CITY { get; set; }

      public string NOM1_PIN { get; set; }

      public string NOM1_CON { get; set; }

      public string NOM2_CITY { get; set; }

      public string NOM2_PIN { get; set; }

      public string NOM2_CON { get; set; }

      public string NOM3_CITY { get; set; }

      public string NOM3_PIN { get; set; }

      public string NOM3_CON { get; set; }

      /// <summary>
      /// NOM_SOA carries no nominee number, so it is one value for the whole request rather than
      /// one per nominee.
      /// </summary>
      public string NOM_SOA { get; set; }

      /// <summary>
      /// The last dummy run, DUMMY_28 to DUMMY_75, keeps the underscore style and closes the class.
      /// </summary>
      public string DUMMY_28 { get; set; }

      public string DUMMY_29 { get; set; }

      public string DUMMY_30 { get; set; }

      public string DUMMY_31 { get; set; }

      public string DUMMY_32 { get; set; }

      public string DUMMY_33 { get; set; }

      public string DUMMY_34 { get; set; }

      public string DUMMY_35 { get; set; }

      public string DUMMY_36 { get; set; }

      public string DUMMY_37 { get; set; }

      public string DUMMY_38 { get; set; }

      public string DUMMY_39 { get; set; }

      public string DUMMY_40 { get; set; }

      public string DUMMY_41 { get; set; }

      public string DUMMY_42 { get; set; }

      public string DUMMY_43 { get; set; }

      public string DUMMY_44 { get; set; }

      public string DUMMY_45 { get; set; }

      public string DUMMY_46 { get; set; }

      public string DUMMY_47 { get; set; }

      public string DUMMY_48 { get; set; }

      public string DUMMY_49 { get; set; }

      public string DUMMY_50 { get; set; }

      public string DUMMY_51 { get; set; }

      public string DUMMY_52 { get; set; }

      public string DUMMY_53 { get; set; }

      public string DUMMY_54 { get; set; }

      public string DUMMY_55 { get; set; }

      public string DUMMY_56 { get; set; }

      public string DUMMY_57 { get; set; }

      public string DUMMY_58 { get; set; }

      public string DUMMY_59 { get; set; }

      public string DUMMY_60 { get; set; }

      public string DUMMY_61 { get; set; }

      public string DUMMY_62 { get; set; }

      public string DUMMY_63 { get; set; }

      public string DUMMY_64 { get; set; }

      public string DUMMY_65 { get; set; }

      public string DUMMY_66 { get; set; }

      public string DUMMY_67 { get; set; }

      public string DUMMY_68 { get; set; }

      public string DUMMY_69 { get; set; }

      public string DUMMY_70 { get; set; }

      public string DUMMY_71 { get; set; }

      public string DUMMY_72 { get; set; }

      public string DUMMY_73 { get; set; }

      public string DUMMY_74 { get; set; }

      public string DUMMY_75 { get; set; }
    }
}
