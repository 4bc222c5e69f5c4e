/*
 * Extends the reference-data response with one string identifier for the extraction.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BloombergExtractionResponse : ReferenceDataResponse
    {
        public string BloombergResponseId { get; set; }
    }
}
