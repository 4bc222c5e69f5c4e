/*
 * Raised when a source field names an entity that is not valid. Message reads the tenant's
 * localized text for this class's key on each access; the entity name is kept on the instance
 * only.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapSourceFieldInvalidEntityException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string mappedEntity;

        public FileMapSourceFieldInvalidEntityException(long tenant, string mappedEntity)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.mappedEntity = mappedEntity;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapSourceFieldInvalidEntityException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Serialization passes just the base exception data, so the entity name is lost in a
        /// serialized copy.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
