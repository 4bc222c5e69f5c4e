/*
 * Holds one bank account as eight unchecked strings: bank full and short names, NEFT and SWIFT
 * codes, account name and number, IBAN and currency.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BankDetails
    {
        public string BankName { get; set; }
        public string BankShortName { get; set; }
        public string NEFTCode { get; set; }
        public string SWIFTCode { get; set; }
        public string BankAccountName { get; set; }
        public string BankAccountNo { get; set; }
        public string BankIBAN { get; set; }
        public string BankCurrency { get; set; }
    }
}
