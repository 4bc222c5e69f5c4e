/*
 * Adds nothing to ReferenceDataRequest, so only the type marks a security price extraction
 * request.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BloombergSecurityPriceExtractionRequest : ReferenceDataRequest
    {

    }

}
