/*
 * Response to an activation alert; adds nothing to BaseResponse.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class ClientPortalActivationAlertResponse : BaseResponse
    {
        #region Public Properties
        #endregion
    }
}
