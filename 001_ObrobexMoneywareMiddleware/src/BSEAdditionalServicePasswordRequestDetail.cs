/*
 * Sends user and member IDs with a password and key. BSEAdditionalServicePasswordResponseDetail
 * returns a password string and a response code.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BSEAdditionalServicePasswordRequestDetail : BaseRequest
    {
        public string UserId { get; set; }
        public string MemberId { get; set; }
        public string Password { get; set; }
        public string PasswordKey { get; set; }
    }
}
