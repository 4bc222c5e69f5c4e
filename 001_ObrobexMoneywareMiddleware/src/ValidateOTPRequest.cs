/*
 * Carries a client's names, codes and contact details, the entered one-time password, its OTPType,
 * and the session and auth values for a validation call. ReferenceId also appears on
 * ValidateOTPResponse, so the two can be paired.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class ValidateOTPRequest : BaseRequest
    {
        #region|-- Properties --|        

        public string ClientName { get; set; }

        public string ClientCode { get; set; }

        public string ClientUCC { get; set; }

        public string EquityBackofficeCode { get; set; }

        public string ExternalCode { get; set; }

        public string ClientMobileNo { get; set; }

        public string ClientEmailID { get; set; }

        public string OTPPassword { get; set; }

        public OTPType OTPtype { get; set; }

        public string SessionID { get; set; }

        public string AuthToken { get; set; }

        public string ReferenceId { get; set; }
        #endregion

    }
}
