/*
 * Defines one switch order and its reply. The request names a client, a from scheme and a to
 * scheme, and an amount or a unit count. The response echoes transaction and client identifiers
 * with an order number and a response code.
 */
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Switch Order Request
    /// </summary>
    public class BSESwitchOrderRequest : BaseRequest
    {
        public string TransactionCode { get; set; }
        public string UniqueReferenceNumber { get; set; }
        public string BSEOrderId { get; set; }
        public string BSEUserID { get; set; }
        public string BSEMemberCode { get; set; }
        public string ClientCode { get; set; }
        public string BSEFromSchemeCode { get; set; }
        public string BSEToSchemeCode { get; set; }
        public string BuySell { get; set; }
        public string BuySellType { get; set; }
        public string DPTxn { get; set; }
        /// <summary>
        /// Both are decimals, so an unset amount or unit count reads as 0 and cannot be told apart
        /// from an explicit zero.
        /// </summary>
        public decimal SwitchAmount { get; set; }
        public decimal SwitchUnits { get; set; }
        public string AllUnitsFlag { get; set; }
        public string FolioNo { get; set; }
        public string Remarks { get; set; }
        public string KYCStatus { get; set; }
        public string SubBrCode { get; set; }
        public string EUIN { get; set; }
        public string EUINVal { get; set; }
        public string MinRedeem { get; set; }
        public string IPAdd { get; set; }
        /// <summary>
        /// Password and PasswordKey are separate strings, and this type applies no encoding to
        /// either.
        /// </summary>
        public string Password { get; set; }
        public string PasswordKey { get; set; }
        public string Parma1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }

    }

    public class BSESwitchOrderResponse : BaseResponse
    {
        public string TransactionCode { get; set; }
        public string UniqueReferenceNumber { get; set; }
        public string OrderNumber { get; set; }
        public string UserID { get; set; }
        public string MemberId { get; set; }
        public string ClientCode { get; set; }
        public string ResponseCode { get; set; }
    }
}
