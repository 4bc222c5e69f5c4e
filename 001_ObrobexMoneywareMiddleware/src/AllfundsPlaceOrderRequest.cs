/*
 * Pairs an int SessionId with the list of PrimaryMarketOrder objects to place, on BaseRequest.
 * Orders is null until assigned, so senders must check it.
 */
using System.Collections.Generic;
using Obrobex.MoneyWare.Core.SwiftEngine.Model.Message.MT300;

namespace Obrobex.Moneyware.Middleware
{
    public class AllfundsPlaceOrderRequest : BaseRequest
    {
        public int SessionId { get; set; }
        public IList<PrimaryMarketOrder> Orders { get; set; }
    }
}
