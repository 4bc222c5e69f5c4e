/*
 * Carries, as one flat object, everything needed to compose a client trade notice by SMS and
 * e-mail: who the client is and how to reach them, the account and portfolio, the security traded,
 * the order's amounts and charges, the switch-to security, RM contacts and the job run that
 * produced it. The type only holds values and has no logic. Every member except
 * ReportingPreference, whose type comes from the SwiftEngine model namespace, can be left null.
 */
using System;
using Newtonsoft.Json;

namespace Obrobex.Moneyware.Middleware
{ 
      public class GenerateSmsAndEmailRequest : BaseRequest
      {
           #region GenerateSmsAndEmailRequest

            /// <summary>
            /// The client has three identifiers (UCC, equity BO code, external code), each a free
            /// string with no format enforced here.
            /// </summary>
            public string ClientUCC { get; set; }
            public string BOCodeEquity { get; set; }
            public string ExternalCode { get; set; }
            public string ClientName { get; set; }
            /// <summary>
            /// Alternate-language text for client and security names sits in its own fields next to
            /// the default text, and the class does not pick between them.
            /// </summary>
            public string ClientNameinAlternateLanguage { get; set; }
            public string PrimaryAddress { get; set; }
            public string SecurityName { get; set; }
            public string SecurityNameinAlternateLanguage { get; set; }
            public string SwitchToSecurityNameinAlternateLanguage { get; set; }
            public string MobileNo { get; set; }
            public string EmailID1 { get; set; }
            public string EmailID2 { get; set; }
            public string PortfolioName { get; set; }
            public string MWIAccountCode { get; set; }
            public string AccountBOEQCode { get; set; }
            public string AccountExternalCode { get; set; }
            public ReportingPreference ReportingPreference { get; set; }
            public string MWOrderID { get; set; }
            /// <summary>
            /// Dates are nullable, so an order with no value, issue or settlement date serializes
            /// the field as null rather than as DateTime.MinValue.
            /// </summary>
            public DateTime? OrderDateTime { get; set; }
            public DateTime? ValueDate { get; set; }
            public string SecurityShortName { get; set; }
            public string SecurityISINCode { get; set; }
            public string TransactionType { get; set; }
            /// <summary>
            /// Quantities, rates, amounts and charges are strings, so they travel as already
            /// formatted text; an OrderAmount of "1,250.50" keeps its separator, and no arithmetic
            /// is possible without parsing it first.
            /// </summary>
            public string TransactionQuantity { get; set; }
            public string TransactionRate { get; set; }
            public string OrderAmount { get; set; }
            public string OrderUnits { get; set; }
            public string LoadAmount { get; set; }
            public string TaxOnLoad { get; set; }
            public string BankCharges { get; set; }
            public string EarlyRedemptionCharges { get; set; }
            public string OrderNetAmount { get; set; }
            public string PaymentMode { get; set; }
            public string ClientSourceAccount { get; set; }
            public string ClientInvestmentAccount { get; set; }
            public string FolioNo { get; set; }
            public string FXRate { get; set; }
            public string TransactionCurrency { get; set; }
            public string InstrumentNo { get; set; }
            public DateTime? IssueDate { get; set; }
            public string TransactionRefNo { get; set; }
            public string SwitchToSecurityName { get; set; }
            public string SwitchToSecurityShortName { get; set; }
            public string SwitchToSecurityISIN { get; set; }
            public DateTime? SettlementDate { get; set; }
            public string SIP_STP_SWP { get; set; }
            public string ReportingLanguage { get; set; }
            /// <summary>
            /// Switch-in figures, NAV per unit and balance units are nullable doubles, unlike the
            /// string amounts above, so a missing figure stays null instead of becoming 0.
            /// </summary>
            public double? SwitchInUnits { get; set; }
            public double? SwitchInTransactionRate { get; set; }
            public double? SwitchInLoad { get; set; }
            public double? SwitchInTaxOnLoad { get; set; }
            public double? SwitchInTransactionAmount { get; set; }
            public double? NavPerUnit { get; set; }
            public double? BalanceUnit { get; set; }
            public string TemplateID { get; set; }
            public string JobName { get; set; }
            public string ScheduleName { get; set; }
            public string Status { get; set; }
            public DateTime? RunDate { get; set; }
            /// <summary>
            /// Primary and secondary RM contacts are fixed flat field sets rather than a list, so a
            /// third contact would need new members.
            /// </summary>
            public string PrimaryRMName { get; set; }
            public string PrimaryRMEmail { get; set; }
            public string PrimaryRMMboile { get; set; }
            public string SecondaryRMName { get; set; }
            public string SecondaryRMEmail { get; set; }
            public string SecondaryRMMboile { get; set; }
            public string Message { get; set; }
        #endregion

    }


}
