/*
 * Batches the shorter registration records under one BSEPasswordRequestDetail, while each record
 * also keeps its own user, password and key fields.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEClientRegistrationMFIRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSEClientRegistrationMFIRequest> BSEClientRegistrationMFIRequestList { get; set; }
    }
}
