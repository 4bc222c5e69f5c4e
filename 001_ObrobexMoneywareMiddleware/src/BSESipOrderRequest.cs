/*
 * Defines one SIP order and its reply. Amounts are decimals, while counts, dates and codes stay
 * strings. TargetAmount and GoalAmount are nullable longs, so only those two can show that no
 * value was given. The response reports a registration id, remarks and a success flag, all as
 * strings.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class BSESIPOrderRequest : BaseRequest
    {
        public string TransactionCode { get; set; }
        public string UniqueReferenceNumber { get; set; }
        public string BSESchemeCode { get; set; }
        public string BSEMemberCode { get; set; }
        public string ClientCode { get; set; }
        public string BSEUserID { get; set; }
        public string InternalRefNo { get; set; }
        public string TransMode { get; set; }
        public string DpTransactionMode { get; set; }
        public string StartDate { get; set; }
        public string FrequencyType { get; set; }
        /// <summary>
        /// Int and decimal fields default to 0 when unset. For example, a request built without
        /// them has FrequencyAllowed 0 and InstallmentAmount 0, which a receiver cannot tell from a
        /// real zero.
        /// </summary>
        public int FrequencyAllowed { get; set; }
        public decimal InstallmentAmount { get; set; }
        /// <summary>
        /// A string, unlike the numeric InstallmentAmount, so a value such as "12" passes through
        /// without any numeric check.
        /// </summary>
        public string NoOfInstallment { get; set; }
        public string Remarks { get; set; }
        public string FolioNo { get; set; }
        public string FirstOrderFlag { get; set; }
        public string SubberCode { get; set; }
        public string Euin { get; set; }
        public string EuinVal { get; set; }
        public string DPC { get; set; }

        public string RegId { get; set; }
        public string IPAdd { get; set; }
        public string Password { get; set; }
        public string PasswordKey { get; set; }
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }

        /// <summary>
        /// UMRN, utr_no and MandateID are independent strings; no rule here ties a mandate to the
        /// order.
        /// </summary>
        public string UMRN { get; set; }
        public string utr_no { get; set; }
        public string MandateID { get; set; }
        public string Brokerage { get; set; }


        public string SIPType { get; set; }
        public string TargetScheme { get; set; }
        public Nullable<long> TargetAmount { get; set; }
        public string GoalType { get; set; }
        public Nullable<long> GoalAmount { get; set; }
        /// <summary>
        /// Filler1 through Filler10 are plain strings with no meaning assigned in this type, each
        /// null until set.
        /// </summary>
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }
        public string Filler3 { get; set; }
        public string Filler4 { get; set; }
        public string Filler5 { get; set; }
        public string Filler6 { get; set; }
        public string Filler7 { get; set; }
        public string Filler8 { get; set; }
        public string Filler9 { get; set; }
        public string Filler10 { get; set; }
    }

    public class BSESIPOrderResponse : BaseResponse
    {
        public string TransactionCode { get; set; }
        public string UniqueReferenceNumber { get; set; }
        public string SIP_REG_ID { get; set; }
        public string UserID { get; set; }
        public string MemberId { get; set; }
        public string ClientCode { get; set; }
        public string ResponseCode { get; set; }
        public string BSERemarks { get; set; }
        /// <summary>
        /// SuccessFlag is text, so callers compare its string value rather than a bool.
        /// </summary>
        public string SuccessFlag { get; set; }
    }
}
