/*
 * Raised when a validator expected for a field is absent. The tenant and field name are kept, and
 * Message reads the tenant's localized text for this class's key on each access, without inserting
 * the field name.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapValidatorNullReferenceException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;

        /// <summary>
        /// The resource lookup is tied to the tenant here, and nothing else assigns it, so it stays
        /// fixed for the life of the instance.
        /// </summary>
        public FileMapValidatorNullReferenceException(long tenant, string fieldName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapValidatorNullReferenceException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
