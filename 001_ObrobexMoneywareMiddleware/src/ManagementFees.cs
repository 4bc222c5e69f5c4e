/*
 * Holds one management-fee payment row with scheme, expense, ledger, amount, settlement and bank
 * details and the client's identifiers. It also has a computed Narration built from
 * FeesExpensesName, a configured length limit and the current month and year. Narration has no
 * setter and is rebuilt on every read, so its text depends on when it is read, not on when the row
 * was filled.
 */
using System;
using System.Configuration;

namespace Obrobex.Moneyware.Middleware
{
    public class ManagementFees
    {
        public string SchemeName { get; set; }
        public string SchemeShortName { get; set; }
        public string SchemeUCC { get; set; }
        public string SchemeCustodianCode { get; set; }
        public string SchemeFACode { get; set; }
        public string ExpenseHeadShortName { get; set; }
        public string ExpenseCode { get; set; }
        public string LedgerCode { get; set; }
        public string LedgerMigrationCode { get; set; }
        public string EventDescription { get; set; }
        public double AmountPayable { get; set; }
        public DateTime PayableOn { get; set; }
        public DateTime SettledOn { get; set; }
        public double SettledAmount { get; set; }
        public double OtherCharges { get; set; }
        public double Rebate { get; set; }
        public double Penalty { get; set; }
        public double FXRate { get; set; }
        public string BankAccountCCY { get; set; }
        public double AmountInSettlementCCY { get; set; }
        public string BankShortName { get; set; }
        public string BankNEFTACHCode { get; set; }
        public string BankMICRCode { get; set; }
        public string BankSwiftCode { get; set; }
        public string BankAccountNo { get; set; }
        public string BankIBAN { get; set; }
        public string BankIFSCRTGSCode { get; set; }
        public string ManagerCode { get; set; }
        public string EmployeeCode { get; set; }
        public string ClientUCC { get; set; }
        public string ClientBOEQ { get; set; }
        public string ClientTaxID { get; set; }
        public string FeesExpensesName { get; set; }
        public string Narration
        {
            get
            {
                string narration = string.Empty;

                // Reads the MgntFeesExpensesNameLength app setting on every call. A missing key
                // gives null, which Convert.ToInt32 turns into 0, while a non-numeric value throws
                // FormatException.
                int feesExpensesNameLength =
                 Convert.ToInt32(ConfigurationManager.AppSettings["MgntFeesExpensesNameLength"]);

                // The month abbreviation follows the current culture and comes from local time,
                // while the year comes from DateTime.Today.
                string monthShortName = DateTime.Now.ToString("MMM");

                int year = DateTime.Today.Year;
                if (!string.IsNullOrWhiteSpace(FeesExpensesName))
                {
                    // The name is cut only when the limit is positive and the name is at least
                    // that long. With a limit of 10, "Management Fees" becomes "Management for "
                    // plus month and year, while a shorter name or a limit of 0 keeps the whole
                    // name.
                    if (FeesExpensesName.Length >= feesExpensesNameLength && feesExpensesNameLength > 0)
                    {
                        narration = FeesExpensesName.Substring(0, feesExpensesNameLength) + " for " + monthShortName + " " + year.ToString();
                    }
                    else
                    {
                        narration = FeesExpensesName + " for " + monthShortName + " " + year.ToString();
                    }
                }
                else
                {
                    // The name is joined as it is, and a null name adds nothing, so the result
                    // then begins with " for ".
                    narration = FeesExpensesName + " for " + monthShortName + " " + year.ToString();
                }
                return narration;
            }
        }
    }
}
