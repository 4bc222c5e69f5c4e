/*
 * Login check shapes: a request carrying a user id and password, answered by a response whose
 * IsValid flag defaults to false.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class LoginUserResponse : BaseResponse
    {
        public bool IsValid { get; set; }
    }
    public class LoginUserRequest : BaseRequest
    {
        public string UserId { get; set; }
        public string Password { get; set; }
    }
}
