/*
 * Wraps order lists for batch sending. Each detail type pairs a BSEPasswordRequestDetail with a
 * list of switch, SIP or plain orders. The password request type carries credentials in, and the
 * password response type carries a password and a response code out.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSESwitchOrderRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSESwitchPasswordRequest { get; set; }
        public IList<BSESwitchOrderRequest> BSESwitchOrderRequestList { get; set; }


        /// <summary>
        /// Only the switch wrapper also has a password response slot, which stays null until a
        /// caller fills it.
        /// </summary>
        public BSEPasswordResponseDetail BSESwitchpasswordResponse { get; set; }
    }
    public class BSESIPOrderRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSESIPPasswordRequest { get; set; }
        public IList<BSESIPOrderRequest> BSESIPOrderRequestList { get; set; }
    }
    public class BSEOrderRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSEOrderRequest> BSEOrderRequestList { get; set; }
    }
    public class BSEPasswordResponseDetail : BaseResponse
    {
        public string Password { get; set; }
        public string ResponseCode { get; set; }
    }
    public class BSEPasswordRequestDetail : BaseRequest
    {
        public string UserId { get; set; }
        public string MemberId { get; set; }
        public string Password { get; set; }
        public string PasswordKey { get; set; }
        public string RequestType { get; set; }
    }
}
