/*
 * Base request and response of the reference-data services (benchmark rates, Bloomberg
 * extractions, companies, indices, index values and security prices).
 */
namespace Obrobex.Moneyware.Middleware
{
    public class ReferenceDataRequest : BaseRequest
    {
    }

    public class ReferenceDataResponse : BaseResponse
    {
    }
}
