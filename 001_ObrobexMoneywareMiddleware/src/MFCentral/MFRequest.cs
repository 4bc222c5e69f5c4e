/*
 * Carries a request as two strings, signature and request, plus a token and two int identifiers
 * that read as 0 when not set.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFRequest : BaseRequest
    {
        public string signature { get; set; }

        public string request { get; set; }

        public int clientcode { get; set; }

        public int HistoryId { get; set; }

        public string token { get; set; }

    }
}
