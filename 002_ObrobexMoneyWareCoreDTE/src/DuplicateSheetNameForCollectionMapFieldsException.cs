/*
 * Reports a sheet name used more than once among collection-mapped fields. It stores the tenant,
 * sheet name and map name, and resolves the text on demand.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class DuplicateSheetNameForCollectionMapFieldsException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string sheetName;
        string importFilemapName;
        /// <summary>
        /// Sets up the per-tenant provider eagerly, but no lookup happens until Message is read.
        /// </summary>
        public DuplicateSheetNameForCollectionMapFieldsException(long tenant, string sheetName, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.sheetName = sheetName;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.DUPLICATESHEETNAMEFORCOLLECTIONMAPFIELDSEXCEPTION).ToString();

                // Only the literal {0} is replaced, with the sheet name. For "Sheet {0} repeats"
                // and "Orders" the result is "Sheet Orders repeats", and a {1} would be left
                // untouched.
                message = message.Replace("{0}", sheetName);
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
