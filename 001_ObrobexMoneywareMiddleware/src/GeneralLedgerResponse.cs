/*
 * Response to a ledger posting; adds no members to BaseResponse.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class GeneralLedgerResponse : BaseResponse
    {
        #region Public Properties
        #endregion
    }
}
