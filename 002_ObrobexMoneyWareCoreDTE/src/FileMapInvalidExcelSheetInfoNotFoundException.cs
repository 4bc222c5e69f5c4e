/*
 * Reports that Excel sheet information for a map could not be found. Construction only records the
 * tenant and map name and prepares a provider; the localized text is fetched on each Message read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInvalidExcelSheetInfoNotFoundException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFilemapName;
        public FileMapInvalidExcelSheetInfoNotFoundException(long tenant, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                // Passes DTEEXCEPTION with the sheet-info key and calls ToString on the result,
                // which requires the lookup to yield a non-null value.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPINVALIDEXCELSHEETINFONOTFOUNDEXCEPTION).ToString();
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
