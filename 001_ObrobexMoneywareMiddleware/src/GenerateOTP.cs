/*
 * Defines the request and response for generating a one-time password. The request gathers client
 * identifiers, contact details, and session and channel context. It can also carry transaction
 * details such as amount, bank account, folio and scheme. The response returns a reference id and
 * the OTP together with a mobile number and email address.
 */
namespace Obrobex.Moneyware.Middleware
{
    #region GenerateOTPRequest
    /// <summary>
    /// Every member is a plain auto-property, and all are strings except Amount, a double that
    /// defaults to 0. The type does not require any particular identifier, contact channel or token
    /// to be present. Client identity can be given in several forms here (ClientCode, ClientUCC,
    /// EquityBackofficeCode, ExternalCode, L4ClientCode), and nothing checks that they agree.
    /// AuthToken and AadhaarNumber are carried as ordinary strings alongside the other fields.
    /// </summary>
    public class GenerateOTPRequest: BaseRequest
    {
        #region Public Methods
        /// <summary>
        /// Property to Hold ClientName
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// Property to Hold ClientCode
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// Property to Hold ClientUCC
        /// </summary>
        public string ClientUCC { get; set; }

        /// <summary>
        /// Property to Hold EquityBackofficeCode
        /// </summary>
        public string EquityBackofficeCode { get; set; }
        /// <summary>
        /// Property to Hold ExternalCode
        /// </summary>
        public string ExternalCode { get; set; }
        /// <summary>
        /// Property to Hold ClientMobileNo
        /// </summary>
        public string ClientMobileNo { get; set; }
        /// <summary>
        /// Property to Hold ClientEmailID
        /// </summary>
        public string ClientEmailID { get; set; }
        /// <summary>
        /// Property to Hold IPAddress
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// Property to Hold ServiceType
        /// </summary>
        public string ServiceType { get; set; }
        /// <summary>
        /// Property to Hold Language
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// Property to Hold ChannelId
        /// </summary>
        public string ChannelId { get; set; }
        /// <summary>
        /// Property to Hold SessionID
        /// </summary>
        public string SessionID { get; set; }
        /// <summary>
        /// Property to Hold Amount
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// Property to hold authentication token 
        /// </summary>
        public string AuthToken { get; set; }
        /// <summary>
        /// Property to hold AadhaarNumber 
        /// </summary>
        public string AadhaarNumber { get; set; }
        /// <summary>
        /// Property to hold BankAccountNumber 
        /// </summary>
        public string BankAccountNumber { get; set; }
        /// <summary>
        /// Property to hold FolioNo 
        /// </summary>
        public string FolioNo { get; set; }

        /// <summary>
        /// Property to hold L4ClientCode
        /// </summary>
        public string L4ClientCode { get; set; }

        /// <summary>
        /// Property to hold SchemeCode
        /// </summary>
        public string SchemeCode { get; set; }
        #endregion
    }
    #endregion

    #region GenerateOTPResponse
    /// <summary>
    /// ReferenceId and OTPNumber come back as strings, so leading zeros in either value are kept.
    /// MobileNumber and EmailId are returned alongside them as separate fields, and each may be
    /// null if not set.
    /// </summary>
    public class GenerateOTPResponse : BaseResponse
    {
        #region Public Methods
        /// <summary>
        /// Property to Hold ReferenceId
        /// </summary>
        public string ReferenceId { get; set; }
        /// <summary>
        /// Property to Hold OTPNumber
        /// </summary>
        public string OTPNumber { get; set; }
        /// <summary>
        /// Property to Hold MobileNumber
        /// </summary>
        public string MobileNumber { get; set; }
        /// <summary>
        /// Property to Hold EmailId
        /// </summary>
        public string EmailId { get; set; }
        #endregion
    }
    #endregion

}
