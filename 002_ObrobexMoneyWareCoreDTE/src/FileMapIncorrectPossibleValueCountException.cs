/*
 * Raised when a field's count of allowed values is wrong. The constructor keeps the tenant and
 * field name, and Message looks the text up under the tenant, the current UI culture and this
 * class's key on each read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapIncorrectPossibleValueCountException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;

        public FileMapIncorrectPossibleValueCountException(long tenant, string fieldName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapIncorrectPossibleValueCountException").ToString();
                // Only the literal marker '{0}' is replaced, so a field named 'Status' turns 'Bad
                // count for {0}' into 'Bad count for Status'.
                message = message.Replace("{0}", fieldName);
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
