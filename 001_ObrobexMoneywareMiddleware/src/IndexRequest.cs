/*
 * Request for index definitions; adds nothing to ReferenceDataRequest.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class IndexRequest : ReferenceDataRequest
    {
        #region Public Properties
        #endregion
    }
}
