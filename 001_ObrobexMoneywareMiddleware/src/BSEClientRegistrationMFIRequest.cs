/*
 * Carries one client registration record in a shorter layout than BSEClientRegistrationMFDRequest.
 * It keeps the same user, password, identity and DP fields, but has one nominee without share or
 * DOB, a single bank account and the two address blocks, all as strings. Batches sit in
 * BSEClientRegistrationMFIRequestDetail.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BSEClientRegistrationMFIRequest : BaseRequest
    {
        public string Flag { get; set; }
        public string UserId { get; set; }
        public string MemberId { get; set; }
        public string EncryptedPassword { get; set; }
        public string PasswordKey { get; set; }
        public string ClientCode { get; set; }
        public string ClientHolding { get; set; }
        public string ClientTaxStatus { get; set; }
        public string ClientOccupationCode { get; set; }
        public string ClientAppName1 { get; set; }
        public string ClientAppName2 { get; set; }
        public string ClientAppName3 { get; set; }
        public string ClientDOB { get; set; }
        public string ClientGender { get; set; }
        /// <summary>
        /// Several names differ from the longer layout for the same kind of data, such as
        /// ClientFatherHusband, ClientResiPhone, ClientDivPaymode and MapinNo. XML names follow
        /// property names exactly, so the two layouts serialize these under different element
        /// names.
        /// </summary>
        public string ClientFatherHusband { get; set; }
        public string ClientPan { get; set; }
        public string ClientNominee { get; set; }
        public string ClientNomineeRelation { get; set; }
        public string ClientGuardianPan { get; set; }
        public string ClientDefaultDP { get; set; }
        public string ClientCDSLDPID { get; set; }
        public string ClientCDSLCLTID { get; set; }
        public string ClientNSDLDPID { get; set; }
        public string ClientNSDLCLTID { get; set; }
        /// <summary>
        /// There is one bank account only, described by bank name, branch and city as well as
        /// account type, number, MICR and NEFT code. It has no default flag.
        /// </summary>
        public string ClientBankName { get; set; }
        public string ClientBankBranch { get; set; }
        public string ClientBankCity { get; set; }
        public string ClientAccType { get; set; }
        public string ClientAccNo { get; set; }
        public string ClientMICRNo { get; set; }
        public string ClientNEFTCode { get; set; }
        public string ClientChequeName { get; set; }
        public string ClientAdd1 { get; set; }
        public string ClientAdd2 { get; set; }
        public string ClientAdd3 { get; set; }
        public string ClientCity { get; set; }
        public string ClientState { get; set; }
        public string ClientPinCode { get; set; }
        public string ClientCountry { get; set; }
        public string ClientResiPhone { get; set; }
        public string ClientResiFax { get; set; }
        public string ClientOfficePhone { get; set; }
        public string ClientOfficeFax { get; set; }
        public string ClientEmail { get; set; }
        public string ClientCommMode { get; set; }
        public string ClientDivPaymode { get; set; }
        public string ClientPan2 { get; set; }
        public string ClientPan3 { get; set; }
        public string MapinNo { get; set; }
        /// <summary>
        /// This second address block has no CM_Mobile, unlike the longer layout.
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
        /// <summary>
        /// ClientType comes last here, after the address blocks, rather than before the DP fields
        /// as in the longer layout.
        /// </summary>
        public string ClientType { get; set; }
    }
}
