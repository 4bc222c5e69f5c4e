/*
 * Defines one order and its reply. The request carries client, scheme, buy/sell codes, amount or
 * quantity, folio and credentials. The response echoes transaction and client identifiers with an
 * order number and a response code.
 */
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Order Request
    /// </summary>
    public class BSEOrderRequest : BaseRequest
    {
        public string TransactionCode { get; set; }
        public string UniqueReferenceNumber { get; set; }
        public string BSEOrderId { get; set; }
        public string BSEUserID { get; set; }
        public string BSEMemberCode { get; set; }
        public string ClientCode { get; set; }
        public string BSESchemeCode { get; set; }
        public string BuySell { get; set; }
        public string BuySellType { get; set; }
        public string DPTxn { get; set; }
        /// <summary>
        /// AMOUNT and Qty are decimals that default to 0, so an order that sets only one of them
        /// leaves the other at 0.
        /// </summary>
        public decimal AMOUNT { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// AllRedeem and MinRedeem are strings, not bools, so their flag text passes through
        /// exactly as set.
        /// </summary>
        public string AllRedeem { get; set; }
        public string FolioNo { get; set; }
        public string Remarks { get; set; }
        public string KYCStatus { get; set; }
        public string RefNo { get; set; }
        public string SubBrCode { get; set; }
        public string MinRedeem { get; set; }
        public string EUIN { get; set; }
        public string EUINVal { get; set; }
        public string DPC { get; set; }
        public string IPAdd { get; set; }
        public string Password { get; set; }
        public string PasswordKey { get; set; }
        public string Parma1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }

        /// <summary>
        /// UMRN and utr_no are optional strings, left null unless assigned.
        /// </summary>
        public string UMRN { get; set; }
        public string utr_no { get; set; }
    }

    public class BSEOrderResponse : BaseResponse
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
