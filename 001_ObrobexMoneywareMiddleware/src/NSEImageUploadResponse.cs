/*
 * Wraps an upload reply as a list of NSEReturnMessage entries on BaseResponse; the list is null
 * until assigned, so readers must check it before iterating.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEImageUploadResponse : BaseResponse
    {
        public IList<NSEReturnMessage> Return_Messages { get; set; }
    }
}
