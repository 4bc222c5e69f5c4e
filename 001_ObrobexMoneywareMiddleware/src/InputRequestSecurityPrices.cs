/*
 * Holds the query and result types for security prices: SecurityPriceEnquiry filters by price
 * date, scrip code or name, and exchange, and SecurityPriceResponse returns a list of
 * SecurityPrice rows. SortParameters pairs a column name with a SortOrder that defaults to
 * Descending; no type in this file references it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Obrobex.Moneyware.Middleware
{
    public class SortParameters
    {
        public string SortColumn
        {
            get
            {
                return sortColumn;
            }

            set
            {
                sortColumn = value;
            }
        }

        public SortOrder SortOrder
        {
            get
            {
                return sortOrder;
            }

            set
            {
                sortOrder = value;
            }
        }

        /// <summary>
        /// The backing fields give the properties their defaults, an empty column name rather than
        /// null and Descending when no order is set.
        /// </summary>
        private string sortColumn = string.Empty;
        private SortOrder sortOrder = SortOrder.Descending;


    }

    public class SecurityPriceEnquiry : BaseRequest
    {
        public DateTime? PriceDate { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string Exchange { get; set; }

    }

    public class SecurityPrice
    {
        public DateTime? PriceDate { get; set; }
        public string ScripCode { get; set; }
        public string Exchange { get; set; }
        /// <summary>
        /// The core day figures are plain double, so a missing value becomes 0 and cannot be told
        /// apart from a real zero, while the last traded, ask, bid and strike prices are double?
        /// and stay null.
        /// </summary>
        public double ClosingPrice { get; set; }
        public double OpenPrice { get; set; }
        public double LowPrice { get; set; }
        public double HighPrice { get; set; }
        public double PreviousDaysClosingPrice { get; set; }
        public double Week52LowPrice { get; set; }
        public double Week52HighPrice { get; set; }
        public double NoOfTrades { get; set; }
        public double NoOfShares { get; set; }
        public double TradeValue { get; set; }
        public double? LastTradedPrice { get; set; }
        public double? LastAskPrice { get; set; }
        public double? LastBidPrice { get; set; }
        public string InstrumentISIN { get; set; }
        public string Currency { get; set; }
        public string ExchangeSeries { get; set; }
        public string DataProvider { get; set; }
        public string DataProviderSymbol { get; set; }
        public double? StrikePrice { get; set; }
        public DateTime? Expiry { get; set; }


    }

    public class SecurityPriceResponse : BaseResponse
    {
        public IList<SecurityPrice> SecurityPrices { get; set; }

    }
}
