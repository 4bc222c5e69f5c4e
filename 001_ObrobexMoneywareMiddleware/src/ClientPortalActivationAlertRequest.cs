/*
 * Request for a portal activation alert to a client. It carries the client's names in two
 * languages, a reporting language and preference, two e-mail addresses, a mobile number and the
 * portal user name and password.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class ClientPortalActivationAlertRequest : BaseRequest
    {
        #region Public Properties
        public string ClientUCC { get; set; } // Client915
        public string ClientName { get; set; }
        public string ClientNameinAlternateLanguage { get; set; }
        public string ReportingLanguage { get; set; } //EN
        public ReportingPreference ReportingPreference { get; set; } //Email
        public string EmailID1 { get; set; }
        public string EmailID2 { get; set; }
        public string MobileNo { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        #endregion
    }
}
