/*
 * Search criteria for scheduled jobs, with filters on application, job id, API id, request text
 * and type, job name, schedule time and type, and day of month, plus sort and paging settings.
 * Each instance starts sorted by JobName in descending order with its own default paging. ToString
 * renders the whole object as indented JSON through Json.NET.
 */
using Newtonsoft.Json;
using Obrobex.MoneyWare.Core.DTE;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents a default Job search parameter
    /// </summary>
    public class JobSearchParameter
    {
    #region Private Fields/Properties
    private string applicationId;
    /// <summary>
    /// A long, not nullable, so an unset id reads as 0 and cannot be told apart from an id of 0.
    /// </summary>
    private long jobIdentifier;
    private string apiId;
    private string request;
    private string jobName;
    private string requestType;
    private string scheduleTime;
    private string scheduleType;
    /// <summary>
    /// Nullable, so a missing day of month stays distinct from a real day.
    /// </summary>
    private int? dayOfMonth;

        /// <summary>
        /// Default sort used unless a caller replaces it: JobName, descending.
        /// </summary>
        SortParameters sortParameters = new SortParameters()
        {
            SortColumn = "JobName",
            SortOrder = SortOrder.Descending,
        };

        /// <summary>
        /// Each instance gets its own paging object, so changing one search's paging does not touch
        /// another's.
        /// </summary>
        PagingParameters pagingParameters = new PagingParameters();
#endregion

    #region Public Properties
    /// <summary>
    /// Gets or sets application id
    /// </summary>
    public string ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

    /// <summary>
    /// Gets or sets Job Id
    /// </summary>
    public long JobIdentifier
        {
            get { return jobIdentifier; }
            set { jobIdentifier = value; }
        }
        
    /// <summary>
    /// Gets or sets API Id
    /// </summary>
    public string APIId
        {
            get { return apiId; }
            set { apiId = value; }
        }

    /// <summary>
    /// Gets or Sets Request
    /// </summary>
    public string Request
        {
            get { return request; }
            set { request = value; }
        }

    /// <summary>
    /// Gets or sets Request Type
    /// </summary>
    public string RequestType
        {
            get { return requestType; }
            set { requestType = value; }
        }

    /// <summary>
    /// Gets or sets JobName
    /// </summary>
    public string JobName
        {
            get { return jobName; }
            set { jobName = value; }
        }

    /// <summary>
    /// Gets or sets Schedule Time
    /// </summary>
    public string ScheduleTime
        {
            get { return scheduleTime; }
            set { scheduleTime = value; }
        }

    /// <summary>
    /// Gets or sets Schedule Type
    /// </summary>
    public string ScheduleType
        {
            get { return scheduleType; }
            set { scheduleType = value; }
        }

    /// <summary>
    /// Gets or sets Day of Month
    /// </summary>
    public int? DayOfMonth
        {
            get { return dayOfMonth; }
            set { dayOfMonth = value; }
        }


    /// <summary>
    /// Gets or sets sort parameters
    /// </summary>
    public SortParameters SortParameters
        {
            // Returns the held object itself, so a caller editing it changes this search.
            get { return this.sortParameters; }
            // Accepts null, in which case the default sort is lost.
            set { this.sortParameters = value; }
        }

    /// <summary>
    /// Gets or sets paging parameters
    /// </summary>
    public PagingParameters PagingParameters
        {
            get { return this.pagingParameters; }
            set { this.pagingParameters = value; }
        }
        #endregion

    #region Public Method
    /// <summary>
    /// Returns a <see cref="System.String"/> that represents the JobSearchParameter object.
    /// </summary>
    /// <returns>A <see cref="System.String"/> that represents the object instance</returns>
    public override string ToString()
        {
            // Serializes every public property of this class with indentation, including nested
            // sort and paging values and the Request text; each call builds a new string.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        #endregion
    }
}
