/*
 * Models user accounts and entitlements: listing accounts and entitlements with paging data,
 * creating or updating an account with its roles and data-access items, and lower-camel-cased
 * account, role and entitlement shapes in the ICM region. Most values are strings, including the
 * dates and flags in list rows, while the create or update request uses DateTime? for expiry and
 * update time.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// A row in AccountsResponse; LastLogin, ExpiryDate and CreateDate are strings, so they are
    /// passed on as text without parsing.
    /// </summary>
    public class Accounts
    {
        public string AccountName { get; set; }
        public string AccountType { get; set; }
        public string IsPrivileged { get; set; }
        public string Entitlement { get; set; }
        public string AccountStatus { get; set; }
        public string LastLogin { get; set; }
        public string ExpiryDate { get; set; }
        public string AccountOwner { get; set; }
        public string CreateDate { get; set; }
    }
    /// <summary>
    /// Paging data travels with the rows: hasNext is a string flag, and totalCount is an int that
    /// reads 0 when it is not set.
    /// </summary>
    public class AccountsResponse : BaseResponse
    {
        public IList<Accounts> Accounts { get; set; }
        public string hasNext { get; set; }
        public int totalCount { get; set; }
    }

    /// <summary>
    /// These lowercase status fields stand on their own, and no type in this file derives from
    /// BaseUserAccessInfo.
    /// </summary>
    public class BaseUserAccessInfo
    {
        public string status { get; set; }
        public string statusCode { get; set; }
        public string statusMessage { get; set; }
    }
    /// <summary>
    /// Unlike CreateUpdateAccountResponse, which holds similar owner, name and status-message
    /// fields, this type does not derive from BaseResponse.
    /// </summary>
    public class CommonAccountResponse
    {
        public string AccountOwner { get; set; }
        public string AccountName { get; set; }
        public string Status { get; set; }
        public string StatusMessage { get; set; }
    }
    public class CreateUpdateAccountRequest : BaseRequest
    {
        public string AccountName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// ExpiryDate and UpdatedOn are nullable, so leaving either out sends null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
        public string AccountOwner { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string ViewAllClientsRights { get; set; }
        public string AccessRightsBy { get; set; }
        public string AccessRightsValues { get; set; }
        /// <summary>
        /// Entitlement holds Roles entries, each a name with a long id, and DataAccessItems holds
        /// identifier and name pairs; both lists are null unless set.
        /// </summary>
        public IList<Roles> Entitlement { get; set; }
        public IList<DataAccessItem> DataAccessItems { get; set; }
        private int Role_Id = 0;
        public DateTime? UpdatedOn { get; set; }
    }
    

    public class Roles
    {
        public string RoleName { get; set; }
        public long RoleId { get; set; }
    }
    /// <summary>
    /// DataAccessItem, used by the request, and DataAccessItems, used by DataAccessItemResponse,
    /// have the same two fields but are separate types, so moving values between them means copying
    /// each member.
    /// </summary>
    public class DataAccessItem
    {
        public string ItemIdentifier { get; set; }
        public string ItemName { get; set; }
    }
    public class CreateUpdateAccountResponse : BaseResponse
    {
        public string AccountOwner { get; set; }
        public string AccountName { get; set; }
        public string StatusMessage { get; set; }
    }

    public class DataAccessItemResponse : BaseResponse
    {
        public string AccountName { get; set; }
        public IList<DataAccessItems> DataAccessItems { get; set; }
    }

    public class DataAccessItems
    {
        public string ItemIdentifier { get; set; }
        public string ItemName { get; set; }
    }

    #region Entitlement Schemas

    public class EntitlementRequest : BaseRequest
    {
        public string EntitlementName { get; set; }
        /// <summary>
        /// currentPage and pageSize are int with no defaults set, so a value left out arrives as 0.
        /// </summary>
        public int currentPage { get; set; }
        public int pageSize { get; set; }

    }

    public class Entitlements
    {
        public string EntitlementId { get; set; }
        public string EntitlementName { get; set; }
        public string IsPrivileged { get; set; }
        public string EntitlementDescription { get; set; }
        public string EntitlementOwner
        {
            get
            {
                return Entitlemnt_Owner;
            }

            set
            {
                Entitlemnt_Owner = value;
            }
        }
        private string Entitlemnt_Owner = string.Empty;
    }
    public class EntitlementsResponse : BaseResponse
    {
        public IList<Entitlements> Entitlements { get; set; }
        public string hasNext { get; set; }
        public int totalCount { get; set; }
    }
    #endregion

    #region ICM Account Model
    /// <summary>
    /// Member names are lower camel case, and no attributes here rename them, so the JSON keys
    /// match them exactly, for example accountName.
    /// </summary>
    public class ICMAccount
    {
        public string accountName { get; set; }
        public string accountType { get; set; }
        public string isPrivileged { get; set; }
        /// <summary>
        /// accessRoles lists ICMRole entries, each holding only a roleName, alongside a separate
        /// single roleName string on the account itself.
        /// </summary>
        public IList<ICMRole> accessRoles { get; set; }

        public string accountStatus { get; set; }
        public string lastLogin { get; set; }
        public string accountOwner { get; set; }
        public string accountDescription { get; set; }
        public string roleName { get; set; }
    }

    public class ICMRole
    {
        public string roleName { get; set; }
    }

    public class ICMEntitlement
    {
        public string entitlementName { get; set; }
        public string isPrivileged { get; set; }
        public string entitlementDescription { get; set; }
        public string entitlementOwner
        {
            get
            {
                return entitlement_Owner;
            }

            set
            {
                entitlement_Owner = value;
            }
        }
        private string entitlement_Owner = "Admin";
    }

    #endregion
}
