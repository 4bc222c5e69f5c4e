/*
 * Models paged replies from the research data API. BasePaginatedResponse<T> adds a data list of
 * rows and a Links block to the base response. Each empty subclass fixes T to one row type, so a
 * concrete class can be named when reading a reply. Row types are flat sets of snake_case string
 * properties, so nothing is parsed or validated on the way in, and a serializer that maps by
 * property name must see the same spellings. Rows relate only through shared field names such as
 * plan_id, amc_id, category_id, risk_id, index_id, person_id and auditor_code, which callers join
 * themselves.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Four page pointers kept as strings. A caller walks pages by reading next from each reply,
    /// and what marks the last page is whatever the provider puts there, because nothing here
    /// checks or defaults these values.
    /// </summary>
    public class Links
    {
        public string previous { get; set; }
        public string next { get; set; }
        public string first { get; set; }
        public string last { get; set; }
    }

    /// <summary>
    /// data has no initializer, so it stays null rather than empty when a reply carries no rows.
    /// Test it for null before counting rows.
    /// </summary>
    public class BasePaginatedResponse<T> : BaseResponse
    {
        public List<T> data { get; set; }
        public Links links { get; set; }
    }

    /// <summary>
    /// Only binds T to NavInfo, giving a closed type to deserialize into. Every other subclass of
    /// BasePaginatedResponse below follows the same pattern.
    /// </summary>
    public class ALTNAVResponse : BasePaginatedResponse<NavInfo>
    {

    }

    /// <summary>
    /// nav and adjusted_nav are strings, so a value such as "12.3456" passes through untouched.
    /// Converting it, in whatever culture the payload uses, is left to the reader, and an empty or
    /// malformed value cannot fail here.
    /// </summary>
    public class NavInfo
    {        
        public string plan_id { get; set; }
        public string nav_date { get; set; }
        public string adjusted_nav { get; set; }
        public string modified_ts { get; set; }
        public string nav { get; set; }
        /// <summary>
        /// Every row type in this file ends with row_number and also carries modified_ts. Both are
        /// text like the other fields.
        /// </summary>
        public string row_number { get; set; }
    }

    public class PersonResponse : BasePaginatedResponse<PersonInfo>
    {

    }

    public class PersonInfo
    {
        /// <summary>
        /// FundManagerInfo is the only other row type with a person_id field, so manager rows can
        /// be matched to these names by it.
        /// </summary>
        public string person_id { get; set; }
        public string person_name { get; set; }
        public string education { get; set; }
        public string experience { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class IndicesResponse : BasePaginatedResponse<IndexInfo>
    {

    }

    public class IndexInfo
    {
        /// <summary>
        /// FundInIndexPlanInfo has an index_id of the same name, so its rows can be matched to
        /// these index names.
        /// </summary>
        public string index_id { get; set; }
        public string short_name { get; set; }
        public string full_name { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class FundCategoryResponse : BasePaginatedResponse<FundCategoryInfo>
    {

    }

    public class FundCategoryInfo
    {
        /// <summary>
        /// FundPlanInfo carries a category_id of the same name. Each row here also repeats
        /// primary_category_id and primary_category_name inline.
        /// </summary>
        public string category_id { get; set; }
        public string primary_category_name { get; set; }
        public string category_name { get; set; }
        public string modified_ts { get; set; }
        /// <summary>
        /// A string, not a bool, so compare its text rather than casting, because the payload's
        /// spelling of the flag is not fixed here.
        /// </summary>
        public string is_active { get; set; }
        public string primary_category_id { get; set; }
        public string row_number { get; set; }
    }

    public class SchemesSebiCategoryResponse : BasePaginatedResponse<SchemesSebiCategoryInfo>
    {

    }

    public class SchemesSebiCategoryInfo
    {
        public string plan_id { get; set; }
        /// <summary>
        /// Ties a plan_id to sebi_category_id. No other row type in this file carries that id.
        /// </summary>
        public string sebi_category_id { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class SubPlanIsinResponse : BasePaginatedResponse<SubPlanIsinInfo>
    {

    }

    public class SubPlanIsinInfo
    {

        public string plan_id { get; set; }
        /// <summary>
        /// Named subplan_code, unlike the subplan_id used by SubPlanInfo and RtaCodesInfo. Nothing
        /// here shows the two hold the same value.
        /// </summary>
        public string subplan_code { get; set; }
        public string isin_code { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class FundInIndexResponse : BasePaginatedResponse<FundInIndexPlanInfo>
    {

    }

    public class FundInIndexPlanInfo
    {
        public string plan_id { get; set; }
        public string index_id { get; set; }
        /// <summary>
        /// Text value for the plan_id and index_id pair. Nothing checks that a plan's percentages
        /// add up to any total.
        /// </summary>
        public string percentage { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class FundPlanResponse : BasePaginatedResponse<FundPlanInfo>
    {

    }

    /// <summary>
    /// The widest row type here. Its amc_id, category_id, risk_id and auditor_code share names with
    /// the keys of AmcInfo, FundCategoryInfo, RiskInfo and EntityAuditorInfo.
    /// </summary>
    public class FundPlanInfo
    {
        public string plan_id { get; set; }
        public string basic_name { get; set; }
        public string short_name { get; set; }
        public string plan_name { get; set; }
        public string basic_short_name { get; set; }
        public string scheme_name { get; set; }
        public string amc_id { get; set; }
        public string category_id { get; set; }
        public string type_id { get; set; }
        public string face_value { get; set; }
        public string min_initial_investment { get; set; }
        public string min_subsequent_investment { get; set; }
        public string min_withdrawl_amount { get; set; }
        public string redemption_note { get; set; }
        /// <summary>
        /// Each allocation group comes as a max and min pair of strings. Nothing checks that min is
        /// at most max, and an empty string stays empty rather than becoming zero.
        /// </summary>
        public string equity_max { get; set; }
        public string equity_min { get; set; }
        public string debt_max { get; set; }
        public string debt_min { get; set; }
        public string money_mkt_max { get; set; }
        public string money_mkt_min { get; set; }
        /// <summary>
        /// Issue and allotment dates are unparsed strings, so their format is whatever the payload
        /// sends.
        /// </summary>
        public string issue_open { get; set; }
        public string issue_stated_close { get; set; }
        public string issue_actual_close { get; set; }
        public string allottment_date { get; set; }
        public string late_redemption { get; set; }
        public string resale_start_date { get; set; }
        public string transfer_agent { get; set; }
        public string transfer_agent_short_name { get; set; }
        public string transfer_agent_email { get; set; }
        public string sif_code { get; set; }
        public string objective_text { get; set; }
        public string risk_id { get; set; }
        public string modified_ts { get; set; }
        public string is_dividend { get; set; }
        public string auditor_code { get; set; }
        public string custodian_code { get; set; }
        /// <summary>
        /// Flag-like fields here, such as is_dividend and is_index_fund, are text too, and callers
        /// decide which values count as true.
        /// </summary>
        public string is_direct_plan { get; set; }
        public string reg_plan_id { get; set; }
        public string status { get; set; }
        public string new_fund { get; set; }
        public string dividend_periodicity { get; set; }
        public string variant { get; set; }
        public string variant_fund_id { get; set; }
        public string is_rgess_plan { get; set; }
        public string min_widw_unit { get; set; }
        public string min_subsequent_investment_unit { get; set; }
        public string min_investment_multiples { get; set; }
        public string transaction_status { get; set; }
        public string stated_annual_expense { get; set; }
        public string max_inv_amount { get; set; }
        public string is_index_fund { get; set; }
        public string min_withdrawal_multiple_amount { get; set; }
        public string interest_risk_name { get; set; }
        public string credit_risk_name { get; set; }
        public string potential_risk_class { get; set; }
        public string fund_name { get; set; }
        public string is_interval_fund { get; set; }
        public string comm_min { get; set; }
        public string comm_max { get; set; }
        public string equity_derivatives_min { get; set; }
        public string equity_derivatives_max { get; set; }
        public string reit_invit_min { get; set; }
        public string reit_invit_max { get; set; }
        public string fund_objective_description { get; set; }
        public string fund_id { get; set; }
        public string instant_redemption_facility { get; set; }
        public string nsdl_code { get; set; }
        public string row_number { get; set; }
    }

    public class AltSipSwpStpResponse : BasePaginatedResponse<PlanSipSwpStpInfo>
    {

    }

    /// <summary>
    /// Three parallel groups share one shape: frequency, dates and minimum amount. Each group is
    /// later joined by in_multiples_of and min_installments fields, and only the sip group also has
    /// a maximum amount.
    /// </summary>
    public class PlanSipSwpStpInfo
    {
        public string plan_id { get; set; }
        public string plan_name { get; set; }
        public string sip_frequency { get; set; }
        /// <summary>
        /// A single string. If it lists several dates, splitting them is up to the reader.
        /// </summary>
        public string sip_dates { get; set; }
        public string sip_min_inv_amount { get; set; }
        public string swp_frequency { get; set; }
        public string swp_dates { get; set; }
        public string swp_min_inv_amount { get; set; }
        public string stp_frequency { get; set; }
        public string stp_dates { get; set; }
        public string stp_min_inv_amount { get; set; }
        public string modified_ts { get; set; }
        public string sip_max_inv_amount { get; set; }
        public string sip_in_multiples_of { get; set; }
        public string sip_min_installments { get; set; }
        public string swp_in_multiples_of { get; set; }
        public string swp_min_installments { get; set; }
        public string stp_in_multiples_of { get; set; }
        public string stp_min_installments { get; set; }
        public string row_number { get; set; }
    }

    public class AltExpenseRatioResponse : BasePaginatedResponse<ExpenseRatioInfo>
    {

    }

    /// <summary>
    /// total_ter sits beside base_ter, add_exp_6_ab, add_exp_6_ac and gst, but nothing here sums
    /// those fields or checks them against the total.
    /// </summary>
    public class ExpenseRatioInfo
    {
        public string plan_id { get; set; }
        public string as_on_date { get; set; }
        public string expense_ratio { get; set; }
        public string income_ratio { get; set; }
        public string management_expense_ratio { get; set; }
        public string base_ter { get; set; }
        public string add_exp_6_ab { get; set; }
        public string add_exp_6_ac { get; set; }
        public string gst { get; set; }
        public string total_ter { get; set; }
        public string frequency { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class FundLoadCdscLatestResponse : BasePaginatedResponse<PlanCdscInfo>
    {

    }

    /// <summary>
    /// A row holds one start bound, one end bound and one percentage, so several bands for a plan
    /// need several rows, told apart by their period fields.
    /// </summary>
    public class PlanCdscInfo
    {

        public string plan_id { get; set; }
        public string as_on_date { get; set; }
        public string cdsc { get; set; }
        public string start_operand { get; set; }
        public string period_start { get; set; }
        public string end_operand { get; set; }
        public string period_end { get; set; }
        public string percentage { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class FundLoadLatestResponse : BasePaginatedResponse<PlanLoadInfo>
    {

    }

    /// <summary>
    /// front_load and back_load are kept as text, with a free-form note beside them, so a worded
    /// value still fits.
    /// </summary>
    public class PlanLoadInfo
    {
        public string plan_id { get; set; }
        public string as_on_date { get; set; }
        public string front_load { get; set; }
        public string back_load { get; set; }
        public string note { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class AltFundManagerLatestResponse : BasePaginatedResponse<FundManagerInfo>
    {

    }

    public class FundManagerInfo
    {
        public string plan_id { get; set; }
        public string person_id { get; set; }
        /// <summary>
        /// Only a start date is carried. There is no date_to field, so an end is not recorded in
        /// this row type.
        /// </summary>
        public string date_from { get; set; }
        public string modified_ts { get; set; }
        public string person_type { get; set; }
        public string row_number { get; set; }
    }

    public class AltRiskBandResponse : BasePaginatedResponse<RiskInfo>
    {

    }

    public class RiskInfo
    {
        /// <summary>
        /// Matched by name to FundPlanInfo.risk_id. description and risk are both plain text.
        /// </summary>
        public string risk_id { get; set; }
        public string description { get; set; }
        public string risk { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class AltRtaCodesResponse : BasePaginatedResponse<RtaCodesInfo>
    {

    }

    public class RtaCodesInfo
    {
        public string plan_id { get; set; }
        public string subplan_id { get; set; }
        public string subplan_name { get; set; }
        public string rta_code { get; set; }
        public string rta_name { get; set; }
        public string as_on_date { get; set; }
        public string modified_ts { get; set; }
        /// <summary>
        /// Named fund_amc_id rather than amc_id, so a join to AmcInfo must map the name explicitly.
        /// </summary>
        public string fund_amc_id { get; set; }
        public string fund_scheme_id { get; set; }
        public string online_rta_code { get; set; }
        public string row_number { get; set; }
    }
    public class AltSubPlansResponse : BasePaginatedResponse<SubPlanInfo>
    {

    }

    public class SubPlanInfo
    {
        public string subplan_id { get; set; }
        public string plan_id { get; set; }
        public string subplan_full_name { get; set; }
        public string subplan_name { get; set; }
        public string description { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class AmcDetailsResponse : BasePaginatedResponse<AmcInfo>
    {

    }
    public class AmcInfo
    {
        public string amc_id { get; set; }
        public string amc_full_name { get; set; }
        public string owner_type { get; set; }
        public string cio { get; set; }
        public string investors_relations_officer { get; set; }
        public string amc_short_name { get; set; }
        public string ceo { get; set; }
        public string management_trustee { get; set; }
        public string start_date { get; set; }
        public string is_excluded { get; set; }
        public string website { get; set; }
        /// <summary>
        /// The address is split into three line strings plus city and pin, and any of them may
        /// arrive empty.
        /// </summary>
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string address3 { get; set; }
        public string city { get; set; }
        public string pin { get; set; }
        public string phone { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }


    public class EntityAuditorResponse : BasePaginatedResponse<EntityAuditorInfo>
    {

    }

    public class EntityAuditorInfo
    {
        /// <summary>
        /// Matches FundPlanInfo.auditor_code by name.
        /// </summary>
        public string auditor_code { get; set; }
        public string auditor_name { get; set; }
        public string auditor_shortname { get; set; }
        public string modified_ts { get; set; }
        public string row_number { get; set; }
    }

    public class DeletedLogsResponse : BasePaginatedResponse<DeletedLogsInfo>
    {

    }
    /// <summary>
    /// Reports a removed row by table_name plus up to ten key/value pairs, key1 to key10 with
    /// value1 to value10. Nothing here says how many pairs are filled, so check each key before
    /// using its value.
    /// </summary>
    public class DeletedLogsInfo
    {
        public string log_id { get; set; }
        public string table_name { get; set; }
        public string key1 { get; set; }
        public string value1 { get; set; }
        public string key2 { get; set; }
        public string value2 { get; set; }
        public string key3 { get; set; }
        public string value3 { get; set; }
        public string key4 { get; set; }
        public string value4 { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// deleted_ts and modified_ts are separate strings, so a row carries both times.
        /// </summary>
        public string deleted_ts { get; set; }
        public string modified_ts { get; set; }
        /// <summary>
        /// key5 to key10 are declared after modified_ts. That ordering matters only to a serializer
        /// that writes in declaration order, such as XmlSerializer.
        /// </summary>
        public string key5 { get; set; }
        public string value5 { get; set; }
        public string key6 { get; set; }
        public string value6 { get; set; }
        public string key7 { get; set; }
        public string value7 { get; set; }
        public string key8 { get; set; }
        public string value8 { get; set; }
        public string key9 { get; set; }
        public string value9 { get; set; }
        public string key10 { get; set; }
        public string value10 { get; set; }
        public string row_number { get; set; }
    }
}
