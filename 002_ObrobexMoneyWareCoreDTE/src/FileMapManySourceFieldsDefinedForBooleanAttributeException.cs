/*
 * Raised when a boolean attribute has several source fields mapped to it. Message fetches its text
 * from the tenant's resource store in the reading thread's UI culture on every access, and inserts
 * the attribute name into that text.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapManySourceFieldsDefinedForBooleanAttributeException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string attributeName;

        public FileMapManySourceFieldsDefinedForBooleanAttributeException(long tenant, string attributeName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.attributeName = attributeName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapManySourceFieldDefinedForBooleanAttributeException").ToString();
                // This is a literal replace, not string.Format: stored text 'Too many fields for
                // {0}' with attributeName 'IsActive' gives 'Too many fields for IsActive'.
                message = message.Replace("{0}", attributeName);
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
