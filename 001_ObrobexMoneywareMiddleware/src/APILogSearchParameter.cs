/*
 * Search criteria for API log entries. It covers identifiers, request and response bodies on both
 * the internal and external side, status, process timing, exception text and consumer-side
 * processing details. Sort, paging and a list of APILog rows are added on top. The list and the
 * sort and paging objects are created with each instance, so none of them is null until a caller
 * assigns null, and ToString renders all of it, the ApiLogs list included, as indented JSON.
 */
using System;
using System.Collections.Generic;
using Obrobex.MoneyWare.Core.DTE;

namespace Obrobex.Moneyware.Middleware
{
    public class APILogSearchParameter
    {
        /// <summary>
        /// This is a long, unlike the string ApplicationId on the file-export and interface-map
        /// searches, and it is 0 when not set.
        /// </summary>
        private long applicationId;

        public long ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

        private long logIdentifier;

        public long LogIdentifier
        {
            get { return logIdentifier; }
            set { logIdentifier = value; }
        }

        private string apiId;

        public string APIId
        {
            get { return apiId; }
            set { apiId = value; }
        }

        private string request;

        public string Request
        {
            get { return request; }
            set { request = value; }
        }

        private string response;

        public string Response
        {
            get { return response; }
            set { response = value; }
        }

        private string extRequest;

        public string ExtRequest
        {
            get { return extRequest; }
            set { extRequest = value; }
        }

        private string extResponse;

        public string ExtResponse
        {
            get { return extResponse; }
            set { extResponse = value; }
        }

        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Not nullable, so an unset start or end time is default(DateTime), not null. The same
        /// holds for ConsumerProcessedDateTime.
        /// </summary>
        private DateTime processStartDateTime;

        public DateTime ProcessStartDateTime
        {
            get { return processStartDateTime; }
            set { processStartDateTime = value; }
        }

        private DateTime processEndDateTime;

        public DateTime ProcessEndDateTime
        {
            get { return processEndDateTime; }
            set { processEndDateTime = value; }
        }

        private string  exceptionMessage;

        public string  ExceptionMessage
        {
            get { return exceptionMessage; }
            set { exceptionMessage = value; }
        }   
         


        private string consumerAppId;

        public string ConsumerAppId
        {
            get { return consumerAppId; }
            set { consumerAppId = value; }
        }

        private string consumerAppStatus;

        public string ConsumerAppStatus
        {
            get { return consumerAppStatus; }
            set { consumerAppStatus = value; }
        }

        private string consumerAppError;

        public string ConsumerAppError
        {
            get { return consumerAppError; }
            set { consumerAppError = value; }
        }

        private string consumerProcessedBy;

        public string ConsumerProcessedBy
        {
            get { return consumerProcessedBy; }
            set { consumerProcessedBy = value; }
        }

        private string externalTransactionNumber;

        public string ExternalTransactionNumber
        {
            get { return externalTransactionNumber; }
            set { externalTransactionNumber = value; }
        }

        private DateTime consumerProcessedDateTime;

        public DateTime ConsumerProcessedDateTime
        {
            get { return consumerProcessedDateTime; }
            set { consumerProcessedDateTime = value; }
        }

        /// <summary>
        /// Defaults to sorting by Id descending, a column name that differs from the APIId default
        /// used by the file-export and interface-map searches.
        /// </summary>
        private SortParameters sortParameters = new SortParameters { SortColumn = "Id", SortOrder = SortOrder.Descending };

        public SortParameters SortParameters
        {
            get { return sortParameters; }
            set { sortParameters = value; }
        }

        /// <summary>
        /// Starts as an empty List, so callers can add APILog rows or count them without checking
        /// for null.
        /// </summary>
        private IList<APILog> apiLogs = new List<APILog>();

        public IList<APILog> ApiLogs
        {
            get { return apiLogs; }
            set { apiLogs = value; }
        }

        private PagingParameters pagingParameters = new PagingParameters();
        public PagingParameters PagingParameters
        {
            get { return pagingParameters; }
            set { pagingParameters = value; }
        }

        public override string ToString()
        {
            // The Request, Response, ExtRequest and ExtResponse bodies go into the output in full,
            // so the JSON grows with the logged payloads.
            return
                Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public bool IsValid(APILogSearchParameter apiLog)
        {
            return true;
        }
    }
}
