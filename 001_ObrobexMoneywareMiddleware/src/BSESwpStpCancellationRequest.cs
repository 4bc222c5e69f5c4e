/*
 * Shapes batched SWP or STP cancellations: the detail type pairs a credential block with a list of
 * cancellation items.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSESWPSTPCancellationRequest : BaseRequest
    {
        /// <summary>
        /// Both registration numbers sit on one item, so which plan is meant depends on the values
        /// set; this type requires neither.
        /// </summary>
        public string SWPRegistrationNo { get; set; }
        public string STPRegistrationNo { get; set; }
        public string ClientCode { get; set; }
        public string Remarks { get; set; }
        public string UserId { get; set; }
        public string PasswordKey { get; set; }
        public string Flag { get; set; }
        public string Param { get; set; }
    }

    public class BSESWPSTPCancellationRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSESWPSTPCancellationRequest> BSESWPSTPCancellationRequestList { get; set; }
    }
}
