/*
 * Carries the client code plus the scheme code and short name that identify a fund to look up.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class FundDetailsRequest : BaseRequest
    {
        #region Public Properties
        public string MWIClientCode { get; set; } // Client63
        public string SchemeCode { get; set; } //ITIP180
        public string SchemeShortName { get; set; } //ITIP180
        #endregion
    }
}
