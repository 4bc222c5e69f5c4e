/*
 * Batches client registration records under one BSEPasswordRequestDetail, while each record still
 * carries its own user, password and key fields.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEClientRegistrationMFDRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSEClientRegistrationMFDRequest> BSEClientRegistrationMFDRequestList { get; set; }
    }
}
