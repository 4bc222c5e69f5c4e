/*
 * Holds one request to register a client on an online investment platform. It carries the client
 * code, PlatformId, ExistClient, Mode, CustomerID, client codes for up to three joint holders and
 * a default platform. Each is a string set by the caller, and the class extends BaseRequest.
 */
using System.ComponentModel.DataAnnotations;

namespace Obrobex.Moneyware.Middleware
{
    public class OnlinePlatformRegistration : BaseRequest
    {
        #region Input Properties
        private string _ClientCode, _PlatformId, _ExistClient, _Mode, _CustomerID, _JH1ClientCode, _JH2ClientCode, _JH3ClientCode, _DefaultPlatform;

        public  string ClientCode { get; set; }

        public string PlatformId { get; set; }

        public string ExistClient { get; set; }
                
        public string Mode { get; set; }
        
        public string CustomerID { get; set; }

        public string JH1ClientCode { get; set; }

        public string JH2ClientCode { get; set; }

        public string JH3ClientCode { get; set; }
        
        public string DefaultPlatform { get; set; }               
        #endregion
    }
}
