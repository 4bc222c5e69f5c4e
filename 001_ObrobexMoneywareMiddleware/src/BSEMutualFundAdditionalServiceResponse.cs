/*
 * Extends the base response with StatusCode and ResponseCode strings, both null until set.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEMutualFundAdditionalServiceResponse : BaseResponse
    {
        public string StatusCode { get; set; } 
        public string ResponseCode { get; set; } 
    }
}
