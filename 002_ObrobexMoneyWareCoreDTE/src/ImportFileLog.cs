/*
 * Records the outcome of one import file run for a tenant: the file map and file used, the result
 * text, a LogStatus, the log, start and end times, and a numeric identifier. ToString renders it
 * as indented JSON.
 */
using System;
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{
    public class ImportFileLog
    {
        #region Declaration

        private long tenantId;
        private string fileMapName;
        private string fileName;
        private string importResult;
        private LogStatus status;
        /// <summary>
        /// DateTime members left unset stay at DateTime.MinValue, and Json.NET writes that value
        /// out. A log with no EndProcessDateTime set therefore serialises the minimum date rather
        /// than null.
        /// </summary>
        private DateTime logDate;
        private DateTime startProcessDateTime;
        private DateTime endProcessDateTime;
        private long logIdentifier;

        /// <summary>
        /// To get and set the log date
        /// </summary>
        public DateTime LogDate { get => logDate; set => logDate = value; }

        /// <summary>
        /// To get and set the StartProcessDateTime
        /// </summary>
        public DateTime StartProcessDateTime { get => startProcessDateTime; set => startProcessDateTime = value; }

        /// <summary>
        /// To get and set the endProcessDateTime
        /// </summary>
        public DateTime EndProcessDateTime { get => endProcessDateTime; set => endProcessDateTime = value; }

        /// <summary>
        /// To get and set the logIdentifier.
        /// </summary>
        public long LogIdentifier { get => logIdentifier; set => logIdentifier = value; }
        #endregion

        #region Properties
        public string FileMapName { get => fileMapName; set => fileMapName = value; }

        public string FileName { get => fileName; set => fileName = value; }

        public string ImportResult { get => importResult; set => importResult = value; }

        public LogStatus Status { get => status; set => status = value; }
        /// <summary>
        /// Unlike in Field, Header and Footer, the tenant id here can be changed after creation,
        /// and a new instance starts at 0.
        /// </summary>
        public long TenantId
        {
            get
            {
                return this.tenantId;
            }
            set
            {
                this.tenantId = value;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Converts the import file log to human readable form, 
        /// which is a serialized version of the log's attributes.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // default is indented
            return JsonConvert.SerializeObject(this,
                          Newtonsoft.Json.Formatting.Indented);
        }
        #endregion

    }
}
