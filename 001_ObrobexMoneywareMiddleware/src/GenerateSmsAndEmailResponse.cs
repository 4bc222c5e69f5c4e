/*
 * Adds no members to BaseResponse; it only gives the SMS and e-mail call its own response type.
 */
namespace Obrobex.Moneyware.Middleware
{
      public class GenerateSmsAndEmailResponse : BaseResponse
      {
           #region GenerateSmsAndEmailResponse
        #endregion

    }


}
