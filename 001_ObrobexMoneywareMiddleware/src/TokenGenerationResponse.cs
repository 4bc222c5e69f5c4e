/*
 * Token reply with access token, type and scope; ExpiryPeriod is an int and reads 0 when never
 * set.
 */
namespace Obrobex.Moneyware.Middleware
{
    #region MANAGEMENT_TOKEN_GENERATION

    public class TokenGenerationResponse : BaseResponse
    {
        public string AccessToken { get; set; }

        public string TokenType { get; set; }

        public string Scope { get; set; }

        public int ExpiryPeriod { get; set; }
    }

    #endregion MANAGEMENT_TOKEN_GENERATION
}
