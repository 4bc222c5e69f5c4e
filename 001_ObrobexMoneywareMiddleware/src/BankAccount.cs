/*
 * Defines the data exchanged for customer bank accounts and money movement: looking up a client's
 * accounts and balance, debiting a client account, and transferring funds to external or internal
 * accounts. Each request derives from BaseRequest and each response from BaseResponse. The classes
 * hold values only, except CustomerBankAccountResponse.Balance, which parses and adds two balance
 * strings on every read. CustomerBankAccount is the element type of that response's account list.
 * The external and internal transfer requests repeat most of the same fields as separate classes,
 * so a field added to one is not seen by the other.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    #region CustomerBankAccount
    /// <summary>
    /// One bank account with its holders, balances and status. Flags such as DefaultAccount,
    /// POAAccount and IntegrationWithCoreBankingApp are strings rather than booleans, so the type
    /// accepts any text and readers must compare against the exact codes in use. Balances here are
    /// doubles, whereas CustomerBankAccountResponse carries its balances as strings.
    /// </summary>
    public class CustomerBankAccount
    {
        /// <summary>
        /// The Client UCC to be used for further processing 
        /// </summary>
        public string ClientUCC { get; set; }
        /// <summary>
        /// The Strategy Code to be used for further processing 
        /// </summary>
        public string StrategyCode { get; set; }
        /// <summary>
        /// The Security Code to be used for further processing 
        /// </summary>
        public string SecurityCode { get; set; }
        /// <summary>
        /// The Name of the Bank Account Holder to be used for further processing 
        /// </summary>
        public string AccountHolderName { get; set; }
        /// <summary>
        /// The Account number of the Bank Account to be used for further processing 
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// The Account Type  e.g SAVINGS of the  Customer to be used for further processing 
        /// </summary>
        public string AccountType { get; set; }
        /// <summary>
        /// The IBAN No of the account 
        /// </summary>
        public string IBAN { get; set; }
        /// <summary>
        /// The Currency description 
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Whether this is the default account 
        /// </summary>
        public string DefaultAccount { get; set; }
        /// <summary>
        /// The code from the source system from which account is imported 
        /// </summary>
        public string ExternalCode { get; set; }
        /// <summary>
        /// The Integration happend with core banking system or not 
        /// </summary>
        public string IntegrationWithCoreBankingApp { get; set; }
        /// <summary>
        /// The linked accounts to the banck account for the client D refers default, L refers Linked and N is for normal account linked 
        /// </summary>
        public string LinkedAccounts { get; set; }
        /// <summary>
        /// if you have POA account or not 
        /// </summary>
        public string POAAccount { get; set; }
        /// <summary>
        /// The Purpose of the account 
        /// </summary>
        public string Purpose { get; set; }
        /// <summary>
        /// The available balance of the bank accountr 
        /// </summary>
        public double AvailableBalance { get; set; }
        /// <summary>
        /// The working balance od the bank account 
        /// </summary>
        public double WorkingBalance { get; set; }
        /// <summary>
        /// The branch Code to be used 
        /// </summary>
        public string BranchCode { get; set; }
        /// <summary>
        /// The of the Account Status  e.g SUCCESSFUL of the  Customer to be used for further processing 
        /// </summary>
        public string AccountStatus { get; set; }

        /// <summary>
        /// The Client Code to be used for further processing 
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// The equity BO code to be used for further processing 
        /// </summary>
        public string EquityBOCode { get; set; }
        /// <summary>
        /// Account ID  
        /// </summary>
        public string BankAccountCode { get; set; }

        /// <summary>
        /// The of the List of the Joint holders of the Account
        /// </summary>
        public List<BankAccountHolder> AllJointHolders { get; set; }

        /// <summary>
        /// Bank Branch Code
        /// </summary>
        public string BankBranchCode { get; set; }

        /// <summary>
        /// Nullable, so an account without a known opening date keeps null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? AccountOpeningDate { get; set; }
        public string OperationMode { get; set; }
    }
    #endregion

    #region CustomerBankAccountRequest
    /// <summary>
    /// Hold the  CustomerBankAccount Request
    /// </summary>
    public class CustomerBankAccountRequest : BaseRequest
    {
        /// <summary>
        /// Property to hold the Client EquityBoCode
        /// </summary>
        public string EquityBoCode
        {
            // The lookup keys in this request (EquityBoCode, ClientUCC, ClientCode, ExternalCode,
            // BankAccountNumber, AccountID, BankBranchCode) are unvalidated auto-properties, so
            // any of them may be null. Nothing in the type requires a particular key or
            // combination to be set.
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client UCC
        /// </summary>
        public string ClientUCC
        {
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client Code
        /// </summary>
        public string ClientCode
        {
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client ExternalCode
        /// </summary>
        public string ExternalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Property to hold the Client BankAccountNumber
        /// </summary>
        public string BankAccountNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client AccountID
        /// </summary>
        public string AccountID
        {
            get;
            set;
        }

        /// <summary>
        /// Bank Branch Code
        /// </summary>
        public string BankBranchCode { get; set; }
    }
    #endregion

    #region CustomerBankAccountResponse
    /// <summary>
    /// Hold the Customer Bank Account Response
    /// </summary>
    public class CustomerBankAccountResponse : BaseResponse
    {
        /// <summary>
        /// Property to hold the Client Bank Detail
        /// </summary>
        public List<CustomerBankAccount> CustomerBankAccounts
        {
            // Null until assigned, because the constructor does not create the list; check for
            // null before enumerating.
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client BankAccountNumber
        /// </summary>
        public string BankAccountNumber
        {
            // BankAccountNumber, Currency and the two balance strings describe one account
            // separately from CustomerBankAccounts, and nothing keeps them in step with the list
            // entries.
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client Bank Account Currency
        /// </summary>
        public string Currency
        {
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client Available Balance
        /// </summary>
        public string AvailableBalance
        {
            // Stored as text, not a number. Balance parses it with Convert.ToDecimal under the
            // current culture, so it must be null or a number in that culture's format for Balance
            // to be readable.
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client FFD Balance
        /// </summary>
        public string FFDBalance
        {
            // Second operand of Balance; the same parsing rules as AvailableBalance apply.
            get;
            set;
        }
        /// <summary>
        /// Property to hold the Client Balance
        /// </summary>
        public string Balance
        {
            get
            {
                // Read-only and recomputed on every read with no caching: both strings are parsed
                // as decimals, added, and the sum is formatted back with the current culture.
                // Example: AvailableBalance "100.50" and FFDBalance "20" give 100.50m + 20m,
                // returned as "120.50" under a culture that uses a dot separator. A null string
                // converts to 0, so two unset balances give "0". An empty string or non-numeric
                // text makes Convert.ToDecimal throw FormatException when Balance is read.
                return Convert.ToString(Convert.ToDecimal(AvailableBalance) + Convert.ToDecimal(FFDBalance));
            }
        }
        /// <summary>
        /// Property to hold the Client UCC
        /// </summary>
        public string ClientUCC
        {
            get;
            set;
        }

        /// <summary>
        /// Leaves every property at its default: the list and both balance strings are null, so
        /// Balance reads as "0" until they are set.
        /// </summary>
        public CustomerBankAccountResponse()
        {
        }
    }
    #endregion

    /// <summary>
    /// Request for a debit from one client bank account paired with a credit to another. Each side
    /// has its own account number, type, bank, branch, IBAN, currency, value date and amount. The
    /// two amounts are independent doubles, and nothing here checks that they match. DebitAccount
    /// and CreditAccount lists sit beside the flat fields, and nothing in the type relates the
    /// lists to those fields.
    /// </summary>
    public class DebitClientBankAccountRequest : BaseRequest
    {
        public string ClientUCC { get; set; }
        public string BOCodeEquity { get; set; }
        public string ExternalCode { get; set; }
        public string DebitBankAccountNo { get; set; }
        public string CreditBankAccountNo { get; set; }
        public string DebitBankAccountType { get; set; }
        public string CreditBankAccountType { get; set; }
        public string TransactionID { get; set; }
        /// <summary>
        /// Both value dates are nullable and independent, so either side may be left unset.
        /// </summary>
        public DateTime? DebitValueDate { get; set; }
        public DateTime? CreditValueDate { get; set; }
        public string DebitBankShortName { get; set; }
        public string CreditBankShortName { get; set; }
        public string DebitBankAccountCurrencyShortName { get; set; }
        public string CreditBankAccountCurrencyShortName { get; set; }
        public double DebitAmount { get; set; }
        public double CreditAmount { get; set; }
        public string DebitBankIBANNo { get; set; }
        public string CreditBankIBANNo { get; set; }
        public string MWTransactionReferenceNo { get; set; }
        public string ExternalInterfaceCode { get; set; }
        public string MWIOrderNo { get; set; }
        public string Narration { get; set; }
        public string CreditBankBranchCode { get; set; }
        public string DebitBankBranchCode { get; set; }
        public string TransactionNature { get; set; }
        /// <summary>
        /// Null unless assigned; no constructor initialises these lists.
        /// </summary>
        public IList<DebitAccount> DebitAccount { get; set; }
        public IList<CreditAccount> CreditAccount { get; set; }
    }

    public class DebitClientBankAccountResponse : BaseResponse
    {

        /// <summary>
        /// Identifier of the debit transaction as a string. The request has its own TransactionID,
        /// and nothing here copies one into the other.
        /// </summary>
        public string TransactionID { get; set; }

    }

    #region FundTransferExternalAccountRequest
    /// <summary>
    /// Carries an external fund transfer: debit and credit account details, amounts and FX rates,
    /// scheme, custodian and routing codes, and client and account identifiers. Most values sit in
    /// private fields exposed through the properties at the end. The value dates, CreditAmount, the
    /// FX rates and SettlementFXRate are auto-properties declared among the fields.
    /// </summary>
    public class FundTransferExternalAccountRequest : BaseRequest
    {
        /// <summary>
        /// Each private field below is storage for the matching public property further down. Those
        /// properties read and write the field directly with no checks, so they behave like
        /// auto-properties and default to null or 0.
        /// </summary>
        private string debitBankAccountNumber;
        public DateTime? DebitValueDate { get; set; }
        public DateTime? CreditValueDate { get; set; }

        private string creditBankAccountNumber;
        private string schemeShortName;
        private string schemeUCCCode;
        private string faCode;
        private string custodianCode;
        private string debitBankShortName;
        private string debitBankIBANNo;
        private string debitBankAccountType;
        private string creditBankAccountType;
        private string debitBankAccountCurrency;
        private string creditBankShortName;
        private string creditBankIBANNo;
        private string creditBankAccountCurrency;
        private double debitAmount;
        /// <summary>
        /// DebitAmount and CreditAmount are separate doubles with no link between them; neither is
        /// derived from the other or from the FX rates.
        /// </summary>
        public double CreditAmount { get; set; }
        public double InDirectFXRate { get; set; }
        /// <summary>
        /// DirectFXRate and InDirectFXRate are both stored, and this type does not compute one from
        /// the other, so setting only one leaves the other at 0.
        /// </summary>
        public double DirectFXRate { get; set; }
        private string narration;
        private string bankCharges;
        private string mwTransactionRefNo;
        private string rtaCode;
        private string neftachCode;
        private string micrCode;
        /// <summary>
        /// A long, so it holds whole numbers only, unlike the double FX rates above.
        /// </summary>
        public long SettlementFXRate { get; set; }
        private string clientMWICode;
        private string clientUCC;
        private string clientBOE;
        private string clientExtCode;
        private string accountMWICode;
        private string accountExtCode;
        private string accountBOE;
        private string accountBOM;
        private string accountMAPIN;

        public string SchemeShortName { get => schemeShortName; set => schemeShortName = value; }
        public string SchemeUCCCode { get => schemeUCCCode; set => schemeUCCCode = value; }
        public string FACode { get => faCode; set => faCode = value; }
        public string CustodianCode { get => custodianCode; set => custodianCode = value; }
        public string DebitBankShortName { get => debitBankShortName; set => debitBankShortName = value; }
        public string DebitBankIBANNo { get => debitBankIBANNo; set => debitBankIBANNo = value; }
        public string DebitBankAccountNumber { get => debitBankAccountNumber; set => debitBankAccountNumber = value; }
        public string DebitBankAccountType { get => debitBankAccountType; set => debitBankAccountType = value; }
        public string DebitBankAccountCurrency { get => debitBankAccountCurrency; set => debitBankAccountCurrency = value; }
        public string CreditBankShortName { get => creditBankShortName; set => creditBankShortName = value; }
        public string CreditBankIBANNo { get => creditBankIBANNo; set => creditBankIBANNo = value; }
        public string CreditBankAccountNumber { get => creditBankAccountNumber; set => creditBankAccountNumber = value; }
        public string CreditBankAccountType { get => creditBankAccountType; set => creditBankAccountType = value; }
        public string CreditBankAccountCurrency { get => creditBankAccountCurrency; set => creditBankAccountCurrency = value; }
        public double DebitAmount { get => debitAmount; set => debitAmount = value; }
        public string Narration { get => narration; set => narration = value; }
        public string BankCharges { get => bankCharges; set => bankCharges = value; }
        public string MWTransactionRefNo { get => mwTransactionRefNo; set => mwTransactionRefNo = value; }
        public string RTACode { get => rtaCode; set => rtaCode = value; }
        public string NEFTACHCode { get => neftachCode; set => neftachCode = value; }
        public string MICRCode { get => micrCode; set => micrCode = value; }
        public string ClientMWICode { get => clientMWICode; set => clientMWICode = value; }
        public string ClientUCC { get => clientUCC; set => clientUCC = value; }
        public string ClientBOE { get => clientBOE; set => clientBOE = value; }
        public string ClientExtCode { get => clientExtCode; set => clientExtCode = value; }
        public string AccountMWICode { get => accountMWICode; set => accountMWICode = value; }
        public string AccountExtCode { get => accountExtCode; set => accountExtCode = value; }
        public string AccountBOE { get => accountBOE; set => accountBOE = value; }
        public string AccountBOM { get => accountBOM; set => accountBOM = value; }
        public string AccountMAPIN { get => accountMAPIN; set => accountMAPIN = value; }
    }
    #endregion

    #region FundTransferExternalAccountResponse
    /// <summary>
    /// Outcome of an external transfer: a reference number, a status and a description, all as
    /// strings, so status values are not restricted by the type.
    /// </summary>
    public class FundTransferExternalAccountResponse : BaseResponse
    {
        #region Public Methods
        public string TransferRefNo { get; set; }
        public string TransferStatus { get; set; }
        public string TransferDescription { get; set; }
        #endregion

    }
    #endregion

    #region FundTransferInternalAccountRequest
    /// <summary>
    /// Internal fund transfer request. It repeats the external request's fields as a separate class
    /// and adds AccountID, AccNumIND, ExternalInterfaceCode, MWIOrderNo, the two RequestedOn text
    /// fields and DeliveryChannelID; it has no SettlementFXRate. The two requests share no base
    /// beyond BaseRequest, so a field change must be made in each.
    /// </summary>
    public class FundTransferInternalAccountRequest : BaseRequest
    {
        /// <summary>
        /// As in the external request, each private field backs the matching public property below
        /// with no extra logic.
        /// </summary>
        private string debitBankAccountNumber;
        public DateTime? DebitValueDate { get; set; }
        public DateTime? CreditValueDate { get; set; }
        private string accountID;
        private string accnumIND;
        private string creditBankAccountNumber;
        private string schemeShortName;
        private string schemeUCCCode;
        private string faCode;
        private string custodianCode;
        private string debitBankShortName;
        private string debitBankIBANNo;
        private string debitBankAccountType;
        private string creditBankAccountType;
        private string debitBankAccountCurrency;
        private string creditBankShortName;
        private string creditBankIBANNo;
        private string creditBankAccountCurrency;
        private double debitAmount;
        public double CreditAmount { get; set; }
        public double InDirectFXRate { get; set; }
        public double DirectFXRate { get; set; }
        private string narration;
        private string bankCharges;
        private string mwTransactionRefNo;
        private string rtaCode;
        private string neftachCode;
        private string micrCode;
        private string clientMWICode;
        private string clientUCC;
        private string clientBOE;
        private string clientExtCode;
        private string accountMWICode;
        private string accountExtCode;
        private string accountBOE;
        private string accountBOM;
        private string accountMAPIN;
        private string externalInterfaceCode;
        private string mwiOrderNo;
        /// <summary>
        /// Initialised to empty strings rather than null, so a request that never sets them still
        /// carries a non-null value.
        /// </summary>
        private string requestedOnInText = "";
        private string requestedOnInTextTime = "";
        /// <summary>
        /// Default delivery channel, kept when the caller does not set DeliveryChannelID; that
        /// property exposes the field and can overwrite it.
        /// </summary>
        private string deliverychannelID = "IPL";

        public string SchemeShortName { get => schemeShortName; set => schemeShortName = value; }
        public string SchemeUCCCode { get => schemeUCCCode; set => schemeUCCCode = value; }
        public string FACode { get => faCode; set => faCode = value; }
        public string CustodianCode { get => custodianCode; set => custodianCode = value; }
        public string DebitBankShortName { get => debitBankShortName; set => debitBankShortName = value; }
        public string DebitBankIBANNo { get => debitBankIBANNo; set => debitBankIBANNo = value; }
        public string DebitBankAccountNumber { get => debitBankAccountNumber; set => debitBankAccountNumber = value; }
        public string DebitBankAccountType { get => debitBankAccountType; set => debitBankAccountType = value; }
        public string DebitBankAccountCurrency { get => debitBankAccountCurrency; set => debitBankAccountCurrency = value; }
        public string CreditBankShortName { get => creditBankShortName; set => creditBankShortName = value; }
        public string CreditBankIBANNo { get => creditBankIBANNo; set => creditBankIBANNo = value; }
        public string CreditBankAccountNumber { get => creditBankAccountNumber; set => creditBankAccountNumber = value; }
        public string CreditBankAccountType { get => creditBankAccountType; set => creditBankAccountType = value; }
        public string CreditBankAccountCurrency { get => creditBankAccountCurrency; set => creditBankAccountCurrency = value; }
        public double DebitAmount { get => debitAmount; set => debitAmount = value; }
        public string Narration { get => narration; set => narration = value; }
        public string BankCharges { get => bankCharges; set => bankCharges = value; }
        public string MWTransactionRefNo { get => mwTransactionRefNo; set => mwTransactionRefNo = value; }
        public string RTACode { get => rtaCode; set => rtaCode = value; }
        public string NEFTACHCode { get => neftachCode; set => neftachCode = value; }
        public string MICRCode { get => micrCode; set => micrCode = value; }
        public string ClientMWICode { get => clientMWICode; set => clientMWICode = value; }
        public string ClientUCC { get => clientUCC; set => clientUCC = value; }
        public string ClientBOE { get => clientBOE; set => clientBOE = value; }
        public string ClientExtCode { get => clientExtCode; set => clientExtCode = value; }
        public string AccountMWICode { get => accountMWICode; set => accountMWICode = value; }
        public string AccountExtCode { get => accountExtCode; set => accountExtCode = value; }
        public string AccountBOE { get => accountBOE; set => accountBOE = value; }
        public string AccountBOM { get => accountBOM; set => accountBOM = value; }
        public string AccountMAPIN { get => accountMAPIN; set => accountMAPIN = value; }
        public string ExternalInterfaceCode { get => externalInterfaceCode; set => externalInterfaceCode = value; }
        public string MWIOrderNo { get => mwiOrderNo; set => mwiOrderNo = value; }
        public string AccountID { get => accountID; set => accountID = value; }
        public string AccNumIND { get => accnumIND; set => accnumIND = value; }
        public string RequestedOnInText { get => requestedOnInText; set => requestedOnInText = value; }
        public string RequestedOnInTextTime { get => requestedOnInTextTime; set => requestedOnInTextTime = value; }

        public string DeliveryChannelID { get => deliverychannelID; set => deliverychannelID = value; }
    }
    #endregion

    #region FundTransferInternalAccountResponse
    /// <summary>
    /// Same three string fields as the external transfer response, but declared as its own type, so
    /// code handling both responses cannot treat them as one type.
    /// </summary>
    public class FundTransferInternalAccountResponse : BaseResponse
    {
        #region Public Methods
        public string TransferRefNo { get; set; }
        public string TransferStatus { get; set; }
        public string TransferDescription { get; set; }
        #endregion

    }
    #endregion


    public class BankAccountHolder
    {
    }

    public class DebitAccount
    {
    }

    public class CreditAccount
    {
    }
}
