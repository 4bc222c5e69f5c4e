/*
 * One bank-account reconciliation row. It holds the account identity and currency, one transaction
 * with its type, amount and dates, two closing balances, accrued interest and the type codes that
 * drive each balance. Reference fields such as cheque, voucher, narration and channel come last.
 * Amounts are doubles that default to 0, while dates are nullable and stay null when absent.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Plain settable properties with no logic, so an amount or balance of zero cannot be told
    /// apart from one that was never set.
    /// </summary>
    public class BankBalanceReconciliation
    {
        /// <summary>
        /// Get or Sets Bank Account Number
        /// </summary>
        public string BankAccountNumber { get; set; }
        /// <summary>
        /// Get or Sets Bank Short Name in Custoday LPM_BANK ID
        /// </summary>     
        public string BankShortName { get; set; }
        /// <summary>
        /// Get or Sets Transaction date on Bank Account
        /// </summary>
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// Get or Sets Transaction Type as Debit/Credit
        /// </summary>
        public string TransactionType { get; set; }
        /// <summary>
        /// Get or Sets Transaction amount
        /// </summary>
        public double TransactionAmount { get; set; }
        // Background : Some report we need get closing balance from Custoday
        /// <summary>
        /// Get or Sets Closing balance on Bank Account
        /// </summary>
        /// <example> Closing balance gets calculated based on BAL_TRAN_TYP_MAP swith TransactionTypeAvailableBal value</example>
        public double ClosingBalance { get; set; }
        /// <summary>
        /// Get or Sets - Customer UCC in Custoday ccodeus.
        /// </summary>
        public string CustomerUCC { get; set; }
        /// <summary>
        /// Get or Sets Bank A/c Title in Custoday BCODEAS
        /// </summary>
        public string BankAccountName { get; set; }
        /// <summary>
        /// Get or Sets Bank A/c Currency in Custoday
        /// </summary>
        public string BankAccountCurrency { get; set; }
        // Background : Some report we need get Actual Closing balance from Custoday
        /// <summary>
        /// Get or Sets Closing balance on Bank Account
        /// </summary>
        /// <example> Closing balance gets calculated based on BAL_TRAN_TYP_MAP swith TransactionTypeActualBal value</example>
        public double ActualClosingBalance { get; set; }
        /// <summary>
        ///  Get or Sets - Accrued interest as on date for a given Bank Account
        /// </summary>
        public double AccruedInterest { get; set; }
        /// <summary>
        /// Get or Sets Closing date
        /// </summary>
        public DateTime? ClosingDate { get; set; }
        /// <summary>
        /// Get or Sets Available balance adjustment based on Transantion type
        /// </summary>
        public string TransactionTypeAvailableBal { get; set; }
        /// <summary>
        /// Get or Sets Actual Balance adjustment based on Transaction type
        /// </summary>
        public string TransactionTypeActualBal { get; set; }
        /// <summary>
        /// The cheque or reference number and the voucher number are free-form strings with no
        /// format checks.
        /// </summary>
        public string ChequeOrRefNo { get; set; }
        public string VoucherNo { get; set; }
        /// <summary>
        /// Unlike ManagementFees.Narration, this one is stored as given, not computed.
        /// </summary>
        public string Narration { get; set; }
        public string ChannelCode { get; set; }
        /// <summary>
        /// Nullable and separate from TransactionDate, so a row can carry a value date that differs
        /// from the transaction date, or none at all.
        /// </summary>
        public DateTime? ValueDate { get; set; }
    }
}
