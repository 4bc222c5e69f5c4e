/*
 * Defines the user record that user-administration calls exchange: identity and login names,
 * contact details, activity and lock flags, a disable window, type, organisation unit, roles,
 * data-access scope and last-login times. String fields start empty and numbers start at zero.
 * Booleans start false, except the delete-approval flag, which starts true. Nullable flags and
 * dates, DataAccessType and DataAccessItems start null. DataAccessType and DataAccessItems
 * describe a restricted scope, and switching CanAccessAllData on clears both. DataAccessType and
 * Role are small id/name pairs held by User.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class User : BaseRequest
    {
        public bool SelectAll { get; set; }

        private long userId = 0;
        public long UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private long parentUserIdentifier = 0;
        public long ParentUserIdentifier
        {
            get { return parentUserIdentifier; }
            set { parentUserIdentifier = value; }
        }
        private string userName = string.Empty;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string adLoginName = string.Empty;
        public string ADLoginName
        {
            get { return adLoginName; }
            set { adLoginName = value; }
        }

        private string firstName = string.Empty;
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        private string lastName = string.Empty;
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        private string emailAddress = string.Empty;
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }
        
        private string mobileNumber = string.Empty;
        public string MobileNumber
        {
            get { return mobileNumber?.Trim(); }
            // The value is trimmed on the way in and again on the way out, so " 12345 " reads back
            // as "12345"; null stays null.
            set { mobileNumber = value?.Trim(); }
        }

        private bool isActive = false;
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit false. IsDeleted below follows the
        /// same three-state rule.
        /// </summary>
        private Nullable<bool> isLocked = null;
        public Nullable<bool> IsLocked
        {
            get { return isLocked; }
            set { isLocked = value; }
        }


        private Nullable<bool> isDeleted = null;
        public Nullable<bool> IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }


        private bool isMultipleAccess = false;
        public bool IsMultipleAccess
        {
            get { return isMultipleAccess; }
            set { isMultipleAccess = value; }
        }

        /// <summary>
        /// Nothing here checks that DisableDateFrom comes before DisableDateTill, or ties either
        /// date to IsActive or isDisabled.
        /// </summary>
        private Nullable<DateTime> disableDateFrom = null;
        public Nullable<DateTime> DisableDateFrom
        {
            get { return disableDateFrom; }
            set { disableDateFrom = value; }
        }
        
        private Nullable<DateTime> disableDateTill = null;
        public Nullable<DateTime> DisableDateTill
        {
            get { return disableDateTill; }
            set { disableDateTill = value; }
        }

        private int userType = 0;
        public int UserType
        {
            get { return userType; }
            set { userType = value; }
        }
        
        private string externalCode = string.Empty;
        public string ExternalCode
        {
            get { return externalCode; }
            set { externalCode = value; }
        }

        private long organizationUnitId = 0;
        public long OrganizationUnitId
        {
            get { return organizationUnitId; }
            set { organizationUnitId = value; }
        }

        /// <summary>
        /// Starts as an empty list, so a fresh User yields no roles rather than null. Only an
        /// explicit null assignment makes it null.
        /// </summary>
        private IList<Role> roles = new List<Role>();
        public IList<Role> Roles
        {
            get { return roles; }
            set { roles = value; }
        }


        private int status = 0;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        private string remark = string.Empty;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
      
        private DataAccessType dataAccessType = null;
        /// <summary>
        /// Backs isApprovalDeleteRequired further down and starts true, so a User whose flag is
        /// never set reads as requiring approval.
        /// </summary>
        private bool isApprovalDltRequired = true;
        public DataAccessType DataAccessType
        {
            get { return dataAccessType; }
            set { dataAccessType = value; }
        }

        /// <summary>
        /// Starts null, unlike Roles, so callers must test for null before enumerating it.
        /// </summary>
        private IList<DataAccessItem> dataAccessItems = null;
        public IList<DataAccessItem> DataAccessItems
        {
            get { return dataAccessItems; }
            set { dataAccessItems = value; }
        }

        private bool canAccessAllData = false;
        public bool CanAccessAllData
        {
            get { return canAccessAllData; }
            // Order matters. Assigning DataAccessType or DataAccessItems after setting this to
            // true keeps them, and setting false later does not restore values that were already
            // cleared.
            set
            {
                // If we are setting this property to true, it means we will allow
                // user to have unrestricted access. In such cases we will set
                // Type of data access and data items to null (ie no restrictions)
                if (value)
                {
                    dataAccessType = null;
                    dataAccessItems = null;
                }
                canAccessAllData = value;
            }
        }

        private Nullable<DateTime> lastLoginDateTime = null;
        public Nullable<DateTime> LastLoginDateTime
        {
            get { return lastLoginDateTime; }
            set { lastLoginDateTime = value; }
        }

        private Nullable<DateTime> lastFailedLoginDateTime = null;
        public Nullable<DateTime> LastFailedLoginDateTime
        {
            get { return lastFailedLoginDateTime; }
            set { lastFailedLoginDateTime = value; }
        }

        public bool isDisabled {  set; get; }
        public bool isApprovalDeleteRequired { get => isApprovalDltRequired; set { isApprovalDltRequired = value; } }
        public Nullable<DateTime> UpdatedOn { get; set; }
        
    }

    /// <summary>
    /// Id and name of a restriction type. When a User holds null here, which CanAccessAllData =
    /// true forces, no type is set.
    /// </summary>
    public class DataAccessType
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class Role
    {
        public string RoleName { get; set; }
        public long RoleId { get; set; }        
    }
}
