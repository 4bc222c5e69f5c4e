/*
 * Search criteria for interface maps, with the same shape as the file-export search: application
 * and API identifiers, an entity-attributes flag, sort and paging, and indented JSON output from
 * ToString.
 */
using System;
using Newtonsoft.Json;
using Obrobex.MoneyWare.Core.DTE;

namespace Obrobex.Moneyware.Middleware
{
    public class InterfaceMapSearchParameter
    {
        private string applicationId;

        public string ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

        private string apiId;

        public string APIId
        {
            get { return apiId; }
            set { apiId = value; }
        }

        /// <summary>
        /// Sorts by APIId descending unless a caller assigns other SortParameters, and each
        /// instance owns a fresh object.
        /// </summary>
        private SortParameters sortParameters = new SortParameters { SortColumn = "APIId", SortOrder = SortOrder.Descending };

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

        /// <summary>
        /// Defaults to false until a caller sets IsEntityAttributesRequired.
        /// </summary>
        bool isEntityAttributeRequired = false;

        public bool IsEntityAttributesRequired
        {
            get { return isEntityAttributeRequired; }
            set { isEntityAttributeRequired = value; }
        }

        public override string ToString()
        {
            // The output includes the nested sort and paging objects.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public bool IsValid(InterfaceMapSearchParameter apiLog)
        {
            return true;
        }
    }
}
