/*
 * Returns the upload outcome as raw ResponseString text plus a Filler string.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEImageUploadResponse : BaseResponse
    {
        public string Filler { get; set; }
        public string ResponseString { get; set; }
    }
}
