/*
 * Holds one transaction status result as string properties: investor, transaction type, folio,
 * AMC, broker and product, bank and payment references, units and amount, and entry and
 * authorisation times, layered on BaseResponse.
 */
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// All values, including UNITS and AMOUNT, are text, so "100.500" is kept exactly as received;
    /// any arithmetic needs parsing first, and a null value must be handled before parsing.
    /// </summary>
    public class NSEGetTransactionStatusResponse : BaseResponse
    {
        public string return_msg { get; set; }
        public string CUSTOMER_ID { get; set; }
        public string INVESTOR_FIRST_NAME { get; set; }
        public string TRXN_TYPE { get; set; }
        public string SUB_TRXN_TYPE { get; set; }
        public string FOLIO_NO { get; set; }
        public string USER_TRXNNO { get; set; }
        public string AMC_NAME { get; set; }
        public string BROK_DLR_CODE { get; set; }
        public string BROKER_NAME { get; set; }
        public string PRODUCT_LONG_NAME { get; set; }
        public string BANK_NAME { get; set; }
        public string AC_NO { get; set; }
        public string AC_TYPE { get; set; }
        public string UMRN_NO { get; set; }
        public string INSTRM_NO { get; set; }
        public string PAYMENT_REF_NO { get; set; }
        public string UNITS { get; set; }
        public string AMOUNT { get; set; }
        public string AUTHORIZED_DATE_TIME { get; set; }
        public string ENTRY_DATE { get; set; }
        public string TAR_SCHEME { get; set; }
    }
}
