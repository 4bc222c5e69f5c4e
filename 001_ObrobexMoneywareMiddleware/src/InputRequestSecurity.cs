/*
 * Defines the reference-data exchange for securities: request types for prices and for debt,
 * equity and mutual-fund securities, each paired with a response that returns a list of records.
 * None of the request types adds anything to ReferenceDataRequest. Price rows use
 * RefDataSecurityPrice, while all three security responses share one wide Security record with a
 * nested list of Exchange listings. Every string member carries XmlElement(IsNullable = true), so
 * when XmlSerializer writes a null string it emits an element marked xsi:nil="true" instead of
 * dropping it. All numbers and dates are nullable, so absent values stay null instead of 0.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
	#region Request Classes

	/// <summary>
	/// One price row for a scrip on an exchange; PriceDate and ExpiryDate are strings, so the date
	/// text passes through in whatever format the source used, unlike SecurityPrice, where the
	/// dates are DateTime?.
	/// </summary>
	public class RefDataSecurityPrice
	{
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string PriceDate { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ScripCode { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Exchange { get; set; }
		/// <summary>
		/// Price figures are double?, so a close of 0 and an unknown close stay distinguishable:
		/// the first is 0, the second null.
		/// </summary>
		public double? ClosePrice { get; set; }
		public double? OpenPrice { get; set; }
		public double? LowPrice { get; set; }
		public double? HighPrice { get; set; }
		public double? PreviousPrice { get; set; }
		public double? Week52LowPrice { get; set; }
		public double? Week52HighPrice { get; set; }
		public double? NoOfTrades { get; set; }
		public double? NoOfShares { get; set; }
		public double? TradeValue { get; set; }
		public double? PriceLast { get; set; }
		public double? LastAskPrice { get; set; }
		public double? LastBidPrice { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string InstrumentISIN { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Series { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Provider { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ProviderSymbol { get; set; }
		public double? StrikePrice { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ExpiryDate { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Bloomberg { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Reuter { get; set; }

		/// <summary>
		/// VWAP is the only numeric member of this row that is given IsNullable = true explicitly.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public double? VWAP { get; set; }
		
		/// <summary>
		/// Response is a string slot inside each price row, separate from the ReferenceDataResponse
		/// wrapper that carries the list of rows.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Response { get; set; }
		public double? LastNAV { get; set; }
	}

	/// <summary>
	/// Declares no members, so any filter for the price lookup can only come from what
	/// ReferenceDataRequest itself carries.
	/// </summary>
	public class RefDataSecurityPricesRequest : ReferenceDataRequest
	{
			
	}

	#endregion

	#region Response Classes

	public class RefDataSecurityPricesResponse : ReferenceDataResponse
	{
		/// <summary>
		/// Under default Json.NET settings a null list is written as null and an empty list as [],
		/// so the two cases stay distinct; the lower-camel property name is also the member name on
		/// the wire.
		/// </summary>
		public IList<RefDataSecurityPrice> securityPricesResponse { get; set; }
	}

	#endregion

	#region Response Classes
	
	/// <summary>
	/// One listing of a security on an exchange, nested under Security.ExchangeList, so a security
	/// listed on several exchanges carries one Exchange entry for each listing.
	/// </summary>
	public class Exchange
	{
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ExchangeShortname { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ExchangeSeries { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ExchangeSymbol { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ExchangeName { get; set; }
		/// <summary>
		/// LotSize is kept per exchange here, while Security.DefaultLotSize holds a single value on
		/// the security itself.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public double? LotSize { get; set; }
		/// <summary>
		/// The primary exchange symbol, primary short name and PrimaryTradableMarketFlag repeat on
		/// each Exchange entry rather than sitting once on Security.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string PrimaryExchangeSymbol { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string PrimaryExchangeShortName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string PrimaryTradableMarketFlag { get; set; }


	}
	#endregion

	#region Request Classes

	/// <summary>
	/// Empty request type for debt securities; the three security requests differ only by type,
	/// since none of them declares a member.
	/// </summary>
	public class DebtSecurityRequest : ReferenceDataRequest
	{
			
	}
	
	#endregion

	#region Response Classes


	public class DebtSecurityResponse : ReferenceDataResponse
	{
		/// <summary>
		/// Returns debt securities as the shared Security type, so the element type alone does not
		/// tell the asset kind; the response type or AssetType has to be used for that.
		/// </summary>
		public IList<Security> debtSecurityResponse { get; set; }
	}
	#endregion

	#region Request Classes



	public class EquitySecurityRequest : ReferenceDataRequest
	{

	}

	#endregion

	#region Response Classes


	/// <summary>
	/// Same shape as DebtSecurityResponse; only the list property's name differs, and that name is
	/// what appears on the wire.
	/// </summary>
	public class EquitySecurityResponse : ReferenceDataResponse
	{
		public IList<Security> equitySecurityResponse { get; set; }
	}
	#endregion

	#region Request Classes



	public class MutualFundSecurityRequest : ReferenceDataRequest
	{

	}

	#endregion

	#region Response Classes


	/// <summary>
	/// Same shape as the debt and equity responses, with mutualFundSecurityResponse as the list's
	/// member name.
	/// </summary>
	public class MutualFundSecurityResponse : ReferenceDataResponse
	{
		public IList<Security> mutualFundSecurityResponse { get; set; }
	}

	#endregion


	/// <summary>
	/// One record shape shared by the debt, equity and mutual-fund responses, so it holds the union
	/// of their attributes: names and codes, voting and listing data, coupon, compounding and reset
	/// terms, ratings, amortization settings and fund subscription limits.
	/// </summary>
	public class Security
	{
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CompanyShortName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CompanyName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ShortName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityName_FM { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityCode_FA { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AssetType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AssetTypeGroup { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string StockGroup { get; set; }

		/// <summary>
		/// FaceValue, like every number in this record, is double?, so a reader has to treat null
		/// as not supplied rather than assume 0.
		/// </summary>
		public double? FaceValue { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ISIN { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string InstrumentLocation { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CountryOfRegistration { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CountryOfIncorporation { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CountryOfRisk { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Currency { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Sector { get; set; }
		/// <summary>
		/// Yes/no style attributes such as EquityHasVotingRights, Listed, Taxable and IsActive are
		/// strings, not bool, so nothing here parses them or limits their spellings.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string EquityHasVotingRights { get; set; }
		public double? VotingRightShares { get; set; }
		public double? VotingRightsPerShare { get; set; }
		public double? NonVotingRightShares { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Listed { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecuritySEC144AQualifying { get; set; }
		/// <summary>
		/// Dates are mostly DateTime?, but MaturityDate is a string, so it passes through without
		/// parsing or time-zone handling.
		/// </summary>
		public DateTime? ListingDate { get; set; }
		public double? IssuedCapital { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string DematerializedOrScripless { get; set; }
		public double? DefaultLotSize { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string HasDerivative { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string HistoricalName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string RandTName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string HoldingClassification { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Taxable { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Bloomberg { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Reuter { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Sedol { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CUSIP { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string IsActive { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string UnderlyingSecurityISIN { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string PricingSource { get; set; }
		public double? CouponRate { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string OptionType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string DayConvention { get; set; }
		public double? ParValue { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CouponType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CouponRateType { get; set; }
		public double? FloorRate { get; set; }
		public double? CapRate { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CouponPeriodicity { get; set; }
		public double? ExDays { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Benchmark { get; set; }

		public double? Spread { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string BenchmarkType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CompoundingType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CompoundingPeriodicity { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CompoundingOnHolidays { get; set; }
		public DateTime? ApplicationDate { get; set; }
		public double? ApplicationInterestRate { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ApplicationInterestPayableOn { get; set; }
		public DateTime? AllotmentDate { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string ResetPeriodicity { get; set; }
		/// <summary>
		/// CallDates, PutDates and ResetDates each hold one DateTime? rather than a list, so only a
		/// single date of each kind fits in a record.
		/// </summary>
		public DateTime? CallDates { get; set; }
		public DateTime? PutDates { get; set; }
		public DateTime? ResetDates { get; set; }
		public DateTime? CouponDate { get; set; }
		public double? CashflowRate { get; set; }
		/// <summary>
		/// StepupDate and StepupRate form a single pair, so this record can hold only one step-up
		/// point.
		/// </summary>
		public DateTime? StepupDate { get; set; }
		public double? StepupRate { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string MaturityDate { get; set; }
		public double? MaturityPercent { get; set; }
		public double? MaturityDiscount { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string Agency { get; set; }
		/// <summary>
		/// Five rating slots sit beside one Agency string, and the record does not link any slot to
		/// a particular agency.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AgencyRating1 { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AgencyRating2 { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AgencyRating3 { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AgencyRating4 { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AgencyRating5 { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityAmortizationCalculationType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityAmortizationMethod { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityNoticeDaysType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string AmortizationPeriodicity { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SecurityIsTaxableOnBrokenInterest { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string TaxDeductibleAtSource { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string FundType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string SchemeUmbrella { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string CISType { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string UCITSEquivalent { get; set; }
		public double? MaxInvestmentInOtherCIS { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string RegulatedFund { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string RedemptionPeriodicity { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public string TradeValidationOn { get; set; }
		/// <summary>
		/// Subscription limits come in amount and unit pairs, such as
		/// MinimumInitialSubscriptionAmount with MinimumInitialSubscriptionUnit; nothing here
		/// checks that a minimum stays below its maximum.
		/// </summary>
		public double? MinimumInitialSubscriptionAmount { get; set; }
		public double? MinimumInitialSubscriptionUnit { get; set; }
		public double? MinimumAdditionalSubscriptionAmount { get; set; }
		public double? MinimumAdditionalSubscriptionUnit { get; set; }
		public double? MaximumSubscriptionAmount { get; set; }
		public double? MaximumSubscriptionUnit { get; set; }
		/// <summary>
		/// Rounding decimals and rounding types are double? as well, so a value such as 2.0 has to
		/// be converted to an integer before it can be used as a count of decimal places.
		/// </summary>
		public double? UnitRoundingDecimal { get; set; }
		public double? PriceRoundingDecimal { get; set; }
		public double? RoundingtypeUnit { get; set; }
		public double? RoundingtypePrice { get; set; }
		/// <summary>
		/// Cut-off times are full DateTime? values, so a date part always travels with the time of
		/// day.
		/// </summary>
		public DateTime? CutOfftimeSubscription { get; set; }
		public DateTime? CutOfftimeRedemption { get; set; }

        /// <summary>
        /// ExchangeList has no initializer and is null until set, so a security with no listings
        /// may arrive with either a null or an empty list.
        /// </summary>
        public List<Exchange> ExchangeList { get; set; }
	}
}
