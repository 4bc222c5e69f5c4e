/*
 * Single sign-on exchange: the request passes a token, code and redirection mode; the reply
 * returns an action status with description, an authorization flag, a sign-on code and a token.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class SingleSignOnRequest : BaseRequest
    {
        public string SignOnToken { get; set; }
        public string SsCode { get; set; }
        public string RedirectionMode { get; set; }
    }
    public class SingleSignOnResponse : BaseResponse
    {
        public string SasActionStatus { get; set; }
        public string SasActionStatusDesc { get; set; }
        public string SignOnCode { get; set; }
        public string SasAuthorized { get; set; }
        public string SignOnToken { get; set; }
    }
}
