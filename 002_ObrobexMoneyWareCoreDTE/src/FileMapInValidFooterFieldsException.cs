/*
 * Raised when the footer fields of a named layout are not valid. Message returns the tenant's text
 * for this class's key in the current UI culture; the layout name is kept on the instance but not
 * placed in that text.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInValidFooterFieldsException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;

        public FileMapInValidFooterFieldsException(long tenant, string importFileMapName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapName = importFileMapName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInValidFooterFieldsException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Only base exception data goes into info; the layout name is not serialized.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
