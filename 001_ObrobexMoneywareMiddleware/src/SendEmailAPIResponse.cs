/*
 * E-mail send reply: a message string plus ErrorInfo, which pairs an error text with a numeric
 * error code.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class SendEmailAPIResponse : BaseResponse
    {
        #region Public Properties
        public ErrorInfo error_info { get; set; }
        public String message { get; set; }
        #endregion
    }

    public class ErrorInfo
    {
        public String error_message { get; set; }
        public Int32 error_code { get; set; }
    }
}
