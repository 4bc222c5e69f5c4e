/*
 * Describes conversion rates between a base and an alternate currency. A request names the pair
 * and an optional value date, and the response returns a list of CurrencyRate entries. Each entry
 * carries FX, bid, offer and mid rates as doubles and its own nullable value date.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    #region CurrencyRate
    public class CurrencyRate
    {
        public string BaseCurrency { get; set; }
        public string AlternateCurrency { get; set; }
        public DateTime? ValueDate { get; set; }
        public double FXRate { get; set; }
        public double BidRate { get; set; }
        public double OfferRate { get; set; }
        public double MidRate { get; set; }
    }
    #endregion

    #region CurrencyRateRequest
    public class CurrencyRateRequest : BaseRequest
    {
        public string BaseCurrency { get; set; }
        public string AlternateCurrency { get; set; }
        public DateTime? ValueDate { get; set; }
    }
    #endregion

    #region CurrencyRateResponse
    public class CurrencyRateResponse : BaseResponse
    {
        public System.Collections.Generic.IList<CurrencyRate> CurrencyRate { get; set; }
    }
    #endregion
}
