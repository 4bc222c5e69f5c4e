/*
 * E-mail send request: one recipient, a sender address and name, a subject and content, and CC and
 * BCC values each held as a single string.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class SendEmailAPIRequest : BaseRequest
    {
        #region Public Properties
        public String recipient { get; set; }
        public String fromEmail { get; set; }
        public String fromName { get; set; }
        public String subject { get; set; }
        public String content { get; set; }
        public String MailCC { get; set; }
        public String MailBCC { get; set; }
        #endregion
    }
}
