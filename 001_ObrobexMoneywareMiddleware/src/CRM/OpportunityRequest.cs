/*
 * Asks for an opportunity by numeric OpportunityId and a Status text. An unset id reads as 0.
 */
namespace Obrobex.Moneyware.Middleware.CRM
{
    //Get opportunity request.
    public class OpportunityRequest : BaseRequest
    {
        public int OpportunityId { get; set; }
        public string Status { get; set; }
    }
}
