/*
 * Raised when a field that needs padding has none defined. The constructor opens a resource lookup
 * for the tenant, and Message reads the entry in the current thread's UI culture, so one instance
 * can show different languages on threads with different cultures.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFieldPaddingNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;

        public FileMapFieldPaddingNotDefinedException(long tenant, string fieldName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                // The stored entry is returned as is; the field name is not put into it.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldPaddingNotDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
