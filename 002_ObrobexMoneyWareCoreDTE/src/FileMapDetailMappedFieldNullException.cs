/*
 * Raised when a layout's detail rows have a mapped field with no value. It keeps the tenant and
 * layout name, and Message returns localized text looked up per tenant under the DTEException
 * group.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapDetailMappedFieldNullException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFilemapName;

        public FileMapDetailMappedFieldNullException(long tenant, string importFilemapName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                // Each read runs a new lookup and overwrites the message field with the result;
                // nothing is cached between reads.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailMappedFieldNullException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
