/*
 * Adds nothing to ReferenceDataRequest, so only the type marks a benchmark rate request.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BenchmarkRateRequest : ReferenceDataRequest
    {
    }
}
