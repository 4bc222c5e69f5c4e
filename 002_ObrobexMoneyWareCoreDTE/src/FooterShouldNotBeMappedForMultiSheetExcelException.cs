/*
 * Reports that footer fields were mapped in a multi-sheet Excel map. The text is fetched from the
 * resource lookup each time Message is read and is returned with no value inserted.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FooterShouldNotBeMappedForMultiSheetExcelException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFilemapName;
        public FooterShouldNotBeMappedForMultiSheetExcelException(long tenant, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                // The culture comes from the thread reading Message, not the one that threw, so a
                // handler on another thread may get another language. Any {0} in the stored text
                // stays as it is.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FOOTERSHOULDNOTBEMAPPEDFORMULTISHEETEXCELEXCEPTION).ToString();
                return message;
            }
        }

        /// <summary>
        /// Adds no fields of its own to info and leaves serialization to the base class.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
