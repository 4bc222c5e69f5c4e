/*
 * Raised when the entity mapped by a layout's detail rows is not valid. The constructor keeps the
 * tenant, layout name and entity name. Message returns the stored text for this class's key in the
 * reading thread's UI culture, with neither name inserted.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInValidDetailMappedEntityException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;
        string detailMappedEntityName;

        public FileMapInValidDetailMappedEntityException(long tenant, string importFileMapName, string detailMappedEntityName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapName = importFileMapName;
            this.detailMappedEntityName = detailMappedEntityName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInValidDetailMappedEntityException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Serializing writes just the base exception state; the two names stay on this instance
        /// only.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
