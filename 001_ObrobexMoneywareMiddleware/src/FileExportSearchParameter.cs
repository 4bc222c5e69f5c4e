/*
 * Search criteria for file exports, filtering by application and API identifiers with sort and
 * paging settings. An entity-attributes flag is included, and ToString renders the whole object as
 * indented JSON.
 */
using Newtonsoft.Json;
using System;
using Obrobex.MoneyWare.Core.DTE;

namespace Obrobex.Moneyware.Middleware
{
    public class FileExportSearchParameter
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
        /// The default sort is APIId descending, and each instance builds its own SortParameters,
        /// so changing one search's sort leaves every other search unchanged.
        /// </summary>
        private SortParameters sortParameters = new SortParameters { SortColumn = "APIId", SortOrder = SortOrder.Descending };

        public SortParameters SortParameters
        {
            get { return sortParameters; }
            set { sortParameters = value; }
        }

        /// <summary>
        /// Paging starts from whatever the parameterless PagingParameters constructor sets.
        /// </summary>
        private PagingParameters pagingParameters = new PagingParameters();

        public PagingParameters PagingParameters
        {
            get { return pagingParameters; }
            set { pagingParameters = value; }
        }

        bool isEntityAttributeRequired = false;

        public bool IsEntityAttributesRequired
        {
            get { return isEntityAttributeRequired; }
            set { isEntityAttributeRequired = value; }
        }

        public override string ToString()
        {
            // Serializes every public property, including the nested sort and paging objects and
            // the IsEntityAttributesRequired flag.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public bool IsValid(FileExportSearchParameter fileExportSearchParameter)
        {
            return true;
        }
    }
}
