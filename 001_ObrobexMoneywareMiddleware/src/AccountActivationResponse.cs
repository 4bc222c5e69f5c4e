namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Account Activation MWAPI Response Model
    /// </summary>
    public class AccountActivationResponse : BaseResponse
    {

    }
}
