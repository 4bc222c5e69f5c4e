/*
 * Describes one block or unblock instruction. It holds the order, the client and the account under
 * several codes each, the debit bank account, a RequestType string, a whole-number amount and
 * three optional dates. BlockUnblockAmountRequest carries it as its only field.
 */
using System;


namespace Obrobex.Moneyware.Middleware
{
    public class BlockUnblockAmount
    {

        public string OrderId { get; set; }
        public string AssetType { get; set; }
        public string ClientMWICode { get; set; }
        public string ClientUCC { get; set; }
        public string ClientBOE { get; set; }
        public string ClientExtCode { get; set; }
        public string AccountMWICode { get; set; }
        public string AccountExtCode { get; set; }
        public string AccountBOE { get; set; }
        public string AccountBOM { get; set; }
        public string DebitBankShortName { get; set; }
        public string DebitBankIBANNo { get; set; }
        public string DebitBankAccountNumber { get; set; }
        public string DebitBankAccountType { get; set; }
        public string DebitBankAccountCurrency { get; set; }
        public string DebitBankAccountIFSC { get; set; }
        public string RequestType { get; set; }
        /// <summary>
        /// Int64, so the amount has no fractional part, and this type does not fix what unit it
        /// counts.
        /// </summary>
        public Int64 BlockAmount { get; set; }
        /// <summary>
        /// Each of the three dates may be null on its own, and the type enforces no order between
        /// them.
        /// </summary>
        public DateTime? BlockDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string ResponseIdentifier { get; set; }
    }
}
