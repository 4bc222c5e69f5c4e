/*
 * SMS send reply; adds only the ErrorInfo shared with e-mail replies.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class SendSMSAPIResponse : BaseResponse
    {
        public ErrorInfo error_info { get; set; }
    }

}
