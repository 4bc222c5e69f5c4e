/*
 * eKYC reply: return messages plus a service message, a link and a success flag, all kept as
 * strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Collections;
namespace Obrobex.Moneyware.Middleware
{
    public class NSEeKYCResponse : BaseResponse
    {
        public IList<NSEReturnMessage> Return_Messages { get; set; }
        public string service_msg { get; set; }
        public string link { get; set; }
        public string successFlag { get; set; }
    }
  
}
