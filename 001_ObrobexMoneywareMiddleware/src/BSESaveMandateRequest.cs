/*
 * Combines a credential detail and the mandate details into one save request; each is a separate
 * object and stays null until assigned.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSESaveMandateRequest : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }

        public BSEBankMandateDetails BSEMandateRequestDetails { get; set; }
    }

}
