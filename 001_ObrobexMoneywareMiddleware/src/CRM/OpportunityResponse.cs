namespace Obrobex.Moneyware.Middleware.CRM
{
    //Get opportunity response.
    public class OpportunityResponse : BaseResponse
    {
    }
}
