/*
 * Reply to client creation: BaseResponse plus six string codes, named for UCC, an external code
 * and four back offices, each null until set.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class CreateClientResponse : BaseResponse
    {
        public string UCC { get; set; }

        public string ExternalCode { get; set; }

        public string EquityBackOfficeCode { get; set; }

        public string MFBackOfficeCode { get; set; }

        public string DebtBackOfficeCode { get; set; }

        public string NBFCBackOfficeCode { get; set; }
    }
}
