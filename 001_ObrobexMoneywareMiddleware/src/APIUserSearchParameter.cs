/*
 * Search criteria for API users that mirror APIUser's fields, plus sort, paging and an ApiUsers
 * list created empty with each instance. ToString renders all of them as indented JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obrobex.MoneyWare.Core.DTE;

namespace Obrobex.Moneyware.Middleware
{
    public class APIUserSearchParameter
    {
        private string channelId;
        public string ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        private long userIdentifier;
        public long UserIdentifier
        {
            get { return userIdentifier; }
            set { userIdentifier = value; }
        }

        private string userId;
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Nullable, so a search can leave the active state unset as null, apart from true and
        /// false.
        /// </summary>
        private bool? isActive;
        public bool? IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// Backs UpdatedOn, not the CreatedOn property right below it; createdOn, declared next,
        /// backs CreatedOn.
        /// </summary>
        private DateTime updatedOn;
        /// <summary>
        /// Unlike APIUser's nullable dates, both dates here are plain DateTime and read
        /// default(DateTime) when unset.
        /// </summary>
        public DateTime CreatedOn
        {
            get { return createdOn; }
            set { createdOn = value; }
        }

        private DateTime createdOn;
        public DateTime UpdatedOn
        {
            get { return updatedOn; }
            set { updatedOn = value; }
        }

        /// <summary>
        /// The default sort is ChannelId descending, and each instance gets its own SortParameters
        /// object.
        /// </summary>
        private SortParameters sortParameters = new SortParameters { SortColumn = "ChannelId", SortOrder = SortOrder.Descending };

        public SortParameters SortParameters
        {
            get { return sortParameters; }
            set { sortParameters = value; }
        }

        private PagingParameters pagingParameters = new PagingParameters();

        public PagingParameters PagingParameters
        {
            get { return pagingParameters; }
            set { pagingParameters = value; }
        }

        private IList<APIUser> apiUsers = new List<APIUser>();

        public IList<APIUser> ApiUsers
        {
            get { return apiUsers; }
            set { apiUsers = value; }
        }

        public override string ToString()
        {
            // Password appears in this output along with every other property and the ApiUsers
            // list.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public bool IsValid(APIUserSearchParameter apiUser)
        {
            return true;
        }

    }
}
