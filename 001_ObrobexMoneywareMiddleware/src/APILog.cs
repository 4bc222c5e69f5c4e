/*
 * Holds one log record for an API call: the request and response on both sides, the external
 * request and response, status, start and end times, error text, consumer-side processing details,
 * a retry flag and transaction identifiers. Properties are plain get/set with no checks, and
 * ToString turns the whole record into indented JSON.
 */
using Newtonsoft.Json;
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class APILog
    {
        public long APILogId { get; set; }
        public string ApplicationId { get; set; }
        public string APIId { get; set; }

        public string Request { get; set; }
        public string Response { get; set; }

        public string ExtRequest { get; set; }
        public string ExtResponse { get; set; }

        public Nullable<char> Status { get; set; }
        public DateTime ProcessStartDateTime { get; set; }
        public Nullable<DateTime> ProcessEndDateTime { get; set; }
        public string ExceptionMessage { get; set; }

        public string ConsumerAppId { get; set; }
        public Nullable<char> ConsumerAppStatus { get; set; }
        public string ConsumerAppError { get; set; }
        public string ConsumerProcessedBy { get; set; }
        public Nullable<DateTime> ConsumerProcessedDateTime { get; set; }
        public bool RetryStatus { get; set; }
        public string ExternalTransactionNumber { get; set; }
        public string InternalTransactionNumber { get; set; }
        public string InterFaceType { get; set; }
        public string InterfaceIdentifier { get; set; }

        public override string ToString()
        {
            // Every public property is written, including full request and response bodies, and
            // null strings and null dates appear as JSON null.
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }
    }
}
