/*
 * Adds no members, so the reply carries only what BaseResponse defines.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    #region ALLFUND_CORPORATE_ACTION_API

    public class AllFundCoporateActionResponse : BaseResponse
    {
    }

    #endregion ALLFUND_CORPORATE_ACTION_API
}
