/*
 * Batches payment-status items under one BSEPasswordRequestDetail, while each item still carries
 * its own user, password and key fields.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSECheckPaymentStatusRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSECheckPaymentStatusRequest> BSECheckPaymentStatusRequestList { get; set; }
    }
}
