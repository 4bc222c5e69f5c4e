/*
 * Asks for a product, named by type and reference id, to be triggered again; the reply echoes both
 * and adds a status and an error remark.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class MidReTriggerRequest : BaseRequest
    {
        public string productType { get; set; }
        public string productRefId { get; set; }
    }
    public class MidReTriggerResponse : BaseResponse
    {
        public string productType { get; set; }
        public string productRefId { get; set; }
        public string response_status { get; set; }
        public string error_remark { get; set; }
    }
}
