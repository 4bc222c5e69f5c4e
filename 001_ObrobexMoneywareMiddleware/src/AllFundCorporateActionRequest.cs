/*
 * Corporate-action request carrying a list of actions. Each action names a portfolio and scheme,
 * identifies a security by several codes, and gives dates, dividend figures and quantities.
 */
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    #region ALLFUND_CORPORATE_ACTION_API

    public class AllFundCorporateActionRequest : BaseRequest
    {
        public IList<CorporateAction> CorporateActions { get; set; }
    }

    public class CorporateAction
    {
        /// <summary>
        /// Many identifier codes sit side by side. Nothing here requires any one of them or checks
        /// that they agree.
        /// </summary>
        public string PortfolioShortName { get; set; }

        public string SchemeCustodianCode { get; set; }

        public string SchemeCode { get; set; }

        public string SchemeFACode { get; set; }

        public string SchemeUCCCode { get; set; }

        public string SchemeAMCID { get; set; }

        public string AssetTypeShortName { get; set; }

        public string SecurityShortName { get; set; }

        public string SecurityISINCode { get; set; }

        public string Currency { get; set; }

        public string BloombergCode { get; set; }

        public string ReutersCode { get; set; }

        public string SedolCode { get; set; }

        public string AllFundsCode { get; set; }

        public string CorporateActionType { get; set; }

        /// <summary>
        /// These dates are optional, and no order between the record, ex and settlement dates is
        /// enforced.
        /// </summary>
        public DateTime? RecordDate { get; set; }

        public DateTime? ExDate { get; set; }

        public DateTime? ExpectedSettlementDate { get; set; }

        public double? DividendRate { get; set; }

        public double? DividendPercentage { get; set; }

        public double? DividendAmount { get; set; }

        public double? HoldingQty { get; set; }

        public double? EligibleQty { get; set; }

        /// <summary>
        /// Stored as given; nothing here derives it from HoldingQty and EligibleQty.
        /// </summary>
        public double? RatioOfEligibleIsToHolding { get; set; }
    }

    #endregion ALLFUND_CORPORATE_ACTION_API
}
