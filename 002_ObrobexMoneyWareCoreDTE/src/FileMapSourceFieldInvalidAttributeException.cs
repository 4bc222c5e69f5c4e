/*
 * Raised when a source field maps to an attribute that is not valid for the mapped entity. The
 * entity and attribute names are kept, and Message returns the tenant's text for this class's key
 * in the current UI culture.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapSourceFieldInvalidAttributeException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string mappedEntity;
        string attributeName;

        public FileMapSourceFieldInvalidAttributeException(long tenant, string mappedEntity, string attributeName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.mappedEntity = mappedEntity;
            this.attributeName = attributeName;
        }

        public override string Message
        {
            get
            {
                // Unlike the boolean attribute error, nothing is substituted here, so the entry is
                // shown exactly as stored.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapSourceFieldInvalidAttributeException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
