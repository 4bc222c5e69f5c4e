/*
 * Sends an SMS text to a mobile number under a department id; the reply carries only response
 * text.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class SMSDetailsRequest : BaseRequest
    {
        public string mobileNo { get; set; }
        public string msgContent { get; set; }
        public string deptMsdId { get; set; }
    }
    public class SMSDetailsResponse : BaseResponse
    {
        public string responseText { get; set; }
    }
}
