/*
 * Describes bulk-data replies. BULKDATAResponse gives a CSV link, an API link and one ErrorItem,
 * while BulkDataStatusResponse is a bare status flag and message.
 */
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents the response object containing files for entity details and related items in CSV format along with a link.
    /// </summary>
    public class BULKDATAResponse : BaseResponse
    {

        /// <summary>
        /// Gets or sets the link to the CSV file containing the data, if available.
        /// </summary>
        public string csv_link { get; set; }

        /// <summary>
        /// Gets or sets the link to access the data via the API.
        /// </summary>
        public string api_link { get; set; }

        /// <summary>
        /// Gets or sets any errors encountered while processing the request, if applicable.
        /// </summary>
        public ErrorItem errors { get; set; }
    }

    /// <summary>
    /// Represents an error item containing code and description information.
    /// </summary>
    public class ErrorItem
    {
        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets the description of the error.
        /// </summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// Does not derive from BaseResponse, unlike BULKDATAResponse, so it carries only these two
    /// members.
    /// </summary>
    public class BulkDataStatusResponse
    {
        /// <summary>
        /// False until set, so an object nobody filled in reports false.
        /// </summary>
        public bool Status { get; set; }
        public string Message { get; set; }

    }
}
