/*
 * Pairs one BSEPasswordRequestDetail with a list of report records. Unlike the other batch
 * wrappers, it does not derive from BaseRequest.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEClientFactaReportUploadDetails
    {

        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSEClientFactaReportUploadRequest> BSEClientFactaReportUploadRequestList { get; set; }

    }
}
