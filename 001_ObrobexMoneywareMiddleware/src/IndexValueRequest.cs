/*
 * Request for index values; adds nothing to ReferenceDataRequest.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class IndexValueRequest : ReferenceDataRequest
    {
        #region Public Properties
        #endregion
    }
}
