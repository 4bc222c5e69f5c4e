/*
 * Reports an aggregated field with no position defined, naming the field in the localized text
 * fetched on each Message read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFieldAggregatorPositionNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;
        /// <summary>
        /// Keeps the tenant twice: inside the new provider, and in a field that each lookup passes
        /// again.
        /// </summary>
        public FileMapFieldAggregatorPositionNotDefinedException(long tenant, string fieldName) {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }
 
        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPFIELDAGGREGATORPOSITIONNOTDEFINEDEXCEPTION).ToString();
                // Replaces {0} with the field name. Other placeholders such as {1} are left in the
                // text as stored.
                message = message.Replace("{0}", fieldName);
                return message;
            }
        }

        /// <summary>
        /// Writes no fields of its own into info.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
