/*
 * Reports a detail section of a map with no detail fields, carrying the section name into the
 * localized text that Message builds on demand.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapDetailFieldsNotDefinedForSectionException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string sectionName;
        string importFilemapName;
        /// <summary>
        /// Arguments come in the order tenant, section name, map name. Swapping the two strings
        /// would put the map name into the message instead.
        /// </summary>
        public FileMapDetailFieldsNotDefinedForSectionException(long tenant, string sectionName, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.sectionName = sectionName;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPDETAILFIELDSNOTDEFINEDFORSECTIONEXCEPTION).ToString();
                // Puts the section name where the stored text has {0}; for example, "Section {0}
                // has no fields" with "Trailer" gives "Section Trailer has no fields".
                message = message.Replace("{0}", sectionName);
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
