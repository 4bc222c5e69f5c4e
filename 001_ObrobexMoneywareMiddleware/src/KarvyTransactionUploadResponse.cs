/*
 * Holds the registrar's reply to one transaction upload as eight string properties on top of
 * BaseResponse; even the return code and date arrive as text, so callers compare or parse them
 * themselves.
 */
using Newtonsoft.Json.Linq;

namespace Obrobex.Moneyware.Middleware
{
    public class KarvyTransactionUploadResponse : BaseResponse
    {

        public string RETURN_CODE { get; set; }
        public string RETURN_MSG { get; set; }
        public string AMC_CODE { get; set; }
        public string BROKE_CD { get; set; }
        public string USR_TXN_NO { get; set; }
        public string TRXN_TYPE { get; set; }
        public string IHNO { get; set; }
        public string TRXN_DATE { get; set; }
    }
}
