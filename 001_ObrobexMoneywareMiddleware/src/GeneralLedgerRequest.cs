/*
 * Holds general ledger postings: GeneralLedgerRequest carries a list of GeneralLedgerEntry items.
 * Each entry has one Amount and a debit/credit flag, and the read-only CreditAmount and
 * DebitAmount are derived from them. Each entry also holds currency amounts, a rate and a voucher
 * date.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class GeneralLedgerEntry
    {
        #region Private Fields
        /// <summary>
        /// Backing fields are rewritten on every read of CreditAmount and DebitAmount, so they hold
        /// only the last computed value.
        /// </summary>
        private double creditAmount;
        private double debitamount;
        /// <summary>
        /// Starts empty, so a new entry reports zero for both CreditAmount and DebitAmount until
        /// the flag is set.
        /// </summary>
        private string drCr = string.Empty;

        #endregion
        #region Public Properties
        private string currency = string.Empty;
        public GeneralLedgerEntry() { }
        public String Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        //AccountMigrationCode
        public String AccountMigrationCode
        {
            get;
            set;
        }

        //AccountVoucherDrCrType
        public String AccountVoucherDrCrType
        {
            get { return drCr; }
            set { drCr = value; }
        }

        //Amount
        public Double Amount
        {
            get;
            set;
        }

        //CreditAmount
        public Double CreditAmount
        {
            get
            {
                // The check is case-sensitive: Amount 500 with flag "C" gives 500, while "c", "D",
                // empty or null give 0.
                if (drCr != "C")
                    creditAmount = 0;
                else
                    creditAmount = Amount;

                return creditAmount;
            }
        }

        //DebitAmount
        public Double DebitAmount
        {
            get
            {
                // Mirrors CreditAmount but tests for "D", so for any one flag at most one of the
                // two amounts is non-zero.
                if (drCr != "D")
                    debitamount = 0;
                else
                    debitamount = Amount;

                return debitamount;
            }
        }

        public DateTime TodaysDate
        {
            get
            {
                // Reads the local clock each time, so two reads differ, and the value is not
                // stored with the entry.
                return DateTime.Now;
            }
        }
        public DateTime? AccountVoucherDate
        {
            get;
            set;
        }

        public string ExternalAccountName
        {
            get;
            set;
        }

        public double SchemeCurrencyAmount
        {
            get;
            set;
        }
        
        public double SettlementCurrencyAmount
        {
            get;
            set;
        }

        public double TransactionCurrencyAmount
        {
            get;
            set;
        }

        public string TransactionCurrency
        {
            get;
            set;
        }

        public double CurrencyRate
        {
            get;
            set;
        }
    }



    #endregion

    public class GeneralLedgerRequest : BaseRequest
    {
        public IList<GeneralLedgerEntry> GeneralLedgerEntries{
            get;
            set;
        }
    }
}
