/*
 * Carries the data for an account activation call as flat fields on top of BaseRequest: account
 * details, client details, up to three joint holders, an operating instruction, the activation
 * decision and audit fields. Every property is a plain pass-through to its own private field with
 * no validation or conversion, so null strings, unset dates and zero ids reach callers exactly as
 * stored.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Account Activation MWAPI Request Model
    /// </summary>
    public class AccountActivationRequest : BaseRequest
    {
        /// <summary>
        /// Backing fields for the properties below; only id has an initialiser, so every string
        /// starts as null.
        /// </summary>
        private string code;
        private string accountCode;
        private string accountCurrency;
        private string srNo;
        private string accountStatus;
        private string accountName;
        /// <summary>
        /// DateTime is a value type, so this and the other DateTime fields hold DateTime.MinValue
        /// until set, never null.
        /// </summary>
        private DateTime accountStatusDate;
        private string clientTaxId;
        private string clientCode;
        private string clientBranch;
        private string clientBusinessUnit;
        private string clientCategory;
        private string profileRole;
        /// <summary>
        /// Joint holders come in fixed numbered pairs of identifier and tax id, so at most three
        /// are carried; an absent holder leaves both strings null.
        /// </summary>
        private string jointHolder1UCC;
        private string jointHolder1TaxID;
        private string jointHolder2UCC;
        private string jointHolder2TaxID;
        private string jointHolder3UCC;
        private string jointHolder3TaxID;
        private string operatingInstruction;
        private string operatingInstructionDescription;
        private string consolidateFlag;
        private string uCC;
        private string bOCodeNBFC;
        private DateTime accountOpenDate;
        /// <summary>
        /// new Guid() yields Guid.Empty rather than a generated value; a distinct Id exists only
        /// after a caller assigns one.
        /// </summary>
        private Guid id = new Guid();
        private string activate;
        private string reason;
        private DateTime enteredOn;
        private string userName;
        private string backOfficeCode;
        private string callingFrom;
        /// <summary>
        /// Unlike the other date fields this one is a string, so its format is whatever the caller
        /// puts in.
        /// </summary>
        private string date1;
        private string remark;
        private int activationId;

        /// <summary>
        /// Getter and setter read and write the field directly; every property below follows the
        /// same pattern, so none has side effects.
        /// </summary>
        public string BOCodeNBFC
        {
            get
            {
                return bOCodeNBFC;
            }
            set
            {
                bOCodeNBFC = value;
            }
        }
        public string AccountCode
        {
            get
            {
                return accountCode;
            }
            set
            {
                accountCode = value;
            }
        }
        /// <summary>
        /// Code and AccountCode are separate fields, and setting one leaves the other unchanged.
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        public string AccountCurrency
        {
            get
            {
                return accountCurrency;
            }
            set
            {
                accountCurrency = value;
            }
        }
        /// <summary>
        /// Kept as a string, so leading zeros or non-numeric text pass through unchanged.
        /// </summary>
        public string SrNo
        {
            get
            {
                return srNo;
            }
            set
            {
                srNo = value;
            }
        }
        public string AccountStatus
        {
            get
            {
                return accountStatus;
            }
            set
            {
                accountStatus = value;
            }
        }
        public string AccountName
        {
            get
            {
                return accountName;
            }
            set
            {
                accountName = value;
            }
        }
        public DateTime AccountStatusDate
        {
            get
            {
                return accountStatusDate;
            }
            set
            {
                accountStatusDate = value;
            }
        }
        public string ClientTaxId
        {
            get
            {
                return clientTaxId;
            }
            set
            {
                clientTaxId = value;
            }
        }
        public string ClientCode
        {
            get
            {
                return clientCode;
            }
            set
            {
                clientCode = value;
            }
        }
        public string ClientBranch
        {
            get
            {
                return clientBranch;
            }
            set
            {
                clientBranch = value;
            }
        }
        public string ClientBusinessUnit
        {
            get
            {
                return clientBusinessUnit;
            }
            set
            {
                clientBusinessUnit = value;
            }
        }
        public string ClientCategory
        {
            get
            {
                return clientCategory;
            }
            set
            {
                clientCategory = value;
            }
        }
        public string ProfileRole
        {
            get
            {
                return profileRole;
            }
            set
            {
                profileRole = value;
            }
        }
        public string JointHolder1UCC
        {
            get
            {
                return jointHolder1UCC;
            }
            set
            {
                jointHolder1UCC = value;
            }
        }
        public string JointHolder1TaxID
        {
            get
            {
                return jointHolder1TaxID;
            }
            set
            {
                jointHolder1TaxID = value;
            }
        }
        public string JointHolder2UCC
        {
            get
            {
                return jointHolder2UCC;
            }
            set
            {
                jointHolder2UCC = value;
            }
        }
        public string JointHolder2TaxID
        {
            get
            {
                return jointHolder2TaxID;
            }
            set
            {
                jointHolder2TaxID = value;
            }
        }
        public string JointHolder3UCC
        {
            get
            {
                return jointHolder3UCC;
            }
            set
            {
                jointHolder3UCC = value;
            }
        }
        public string JointHolder3TaxID
        {
            get
            {
                return jointHolder3TaxID;
            }
            set
            {
                jointHolder3TaxID = value;
            }
        }
        public string OperatingInstruction
        {
            get
            {
                return operatingInstruction;
            }
            set
            {
                operatingInstruction = value;
            }
        }
        public string OperatingInstructionDescription
        {
            get
            {
                return operatingInstructionDescription;
            }
            set
            {
                operatingInstructionDescription = value;
            }
        }
        /// <summary>
        /// A string rather than a bool, so any value the caller supplies is carried as is.
        /// </summary>
        public string ConsolidateFlag
        {
            get
            {
                return consolidateFlag;
            }
            set
            {
                consolidateFlag = value;
            }
        }
        public string UCC
        {
            get
            {
                return uCC;
            }
            set
            {
                uCC = value;
            }
        }
        /// <summary>
        /// The stored DateTime keeps whatever Kind it was given, with no conversion to UTC or local
        /// time.
        /// </summary>
        public DateTime AccountOpenDate
        {
            get
            {
                return accountOpenDate;
            }
            set
            {
                accountOpenDate = value;
            }
        }
        /// <summary>
        /// Setting Id replaces the Guid.Empty start value; the getter returns the stored value each
        /// time and never creates a new Guid.
        /// </summary>
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        /// <summary>
        /// A free string; no allowed values are enforced here.
        /// </summary>
        public string Activate
        {
            get
            {
                return activate;
            }
            set
            {
                activate = value;
            }
        }
        public string Reason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }
        public DateTime EnteredOn
        {
            get
            {
                return enteredOn;
            }
            set
            {
                enteredOn = value;
            }
        }
        /// <summary>
        /// UserName, BackOfficeCode and CallingFrom are stored verbatim, so an empty string and
        /// null stay distinct.
        /// </summary>
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        public string BackOfficeCode
        {
            get
            {
                return backOfficeCode;
            }
            set
            {
                backOfficeCode = value;
            }
        }
        public string CallingFrom
        {
            get
            {
                return callingFrom;
            }
            set
            {
                callingFrom = value;
            }
        }
        public string Date1
        {
            get
            {
                return date1;
            }
            set
            {
                date1 = value;
            }
        }
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
        /// <summary>
        /// Holds 0 until set, since the int field has no initialiser.
        /// </summary>
        public int ActivationId
        {
            get
            {
                return activationId;
            }
            set
            {
                activationId = value;
            }
        }

    }
}
