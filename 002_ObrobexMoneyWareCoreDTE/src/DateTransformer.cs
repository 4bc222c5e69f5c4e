/*
 * Turns the first value in a record's field dictionary into a DateTime, optionally dropping the
 * time of day, and logs the start and end of the work with the current user and tenant. IgnoreTime
 * is filled from the mapping, for instance by the converter's Populate step, before
 * GetTransformedValue is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Class DateTransformer
    /// </summary>
    public class DateTransformer : ITransformer
    {
        private long tenant;
        private bool ignoreTime;

        public DateTransformer(long tenantId)
        {
            this.tenant = tenantId;
        }

        /// <summary>
        /// IgnoreTime. Flag to indicate whather to ignore the Time portion for Date Transformation
        /// </summary>
        public bool IgnoreTime
        {
            get { return this.ignoreTime; }
            set { this.ignoreTime = value; }
        }

        /// <summary>
        /// Property to prove the tenant Id
        /// </summary>
        public long TenantId
        {
            get { return this.tenant; }
        }

        /// <summary>
        /// GetTransformedValue. It is the method to extract the value for the processing field from 
        /// the dictionary collection with the field name and value of the corresponding record  
        /// the dictionary collection of Field Name and Field Value from a corresponding record as an input
        /// </summary>       
        public object GetTransformedValue(Dictionary<string, object> sourceValue)
        {
            DateTime? decimalValue = null;
            try
            {
                DTEEventSource.Log.DateGetTransformedValueInitiated(Thread.CurrentPrincipal.Identity.Name, this.tenant.ToString());
                // A null or an empty dictionary both raise ArgumentNullException. The catch below
                // logs it and rethrows, so the completion log is skipped.
                if (sourceValue == null)
                {
                    throw new ArgumentNullException("SourceValue");
                }
                if (sourceValue.Count == 0)
                {
                    throw new ArgumentNullException("SourceValue");
                }
                // Only the entry returned by Keys.First() is read, and other entries are ignored.
                // A null value, or text that DateTime.TryParse rejects under the current culture,
                // leaves the result null instead of throwing.
                if (sourceValue[sourceValue.Keys.First()] != null)
                {
                    DateTime dateTime;
                    if (DateTime.TryParse(sourceValue[sourceValue.Keys.First()].ToString(), out dateTime))
                    {
                        if (this.IgnoreTime)
                        {
                            // Date keeps the day and sets the time to midnight, so a value at
                            // 14:30 becomes the same day at 00:00.
                            decimalValue = dateTime.Date;
                        }
                        else
                        {
                            decimalValue = dateTime;
                        }
                    }
                }

            }
            catch (ArgumentNullException argExp)
            {
                DTEEventSource.Log.ArgumentNullException(Thread.CurrentPrincipal.Identity.Name, argExp.Message, this.tenant.ToString());
                throw;
            }
            DTEEventSource.Log.DateGetTransformedValueCompleted(Thread.CurrentPrincipal.Identity.Name, this.tenant.ToString());
            return decimalValue;
        }
    }
}
