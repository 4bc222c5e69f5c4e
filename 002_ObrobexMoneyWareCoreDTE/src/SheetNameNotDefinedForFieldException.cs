/*
 * Reports a field with no sheet name defined. The field name is the value inserted into the
 * localized text when Message is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class SheetNameNotDefinedForFieldException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;
        string importFilemapName;
        /// <summary>
        /// Takes the tenant, then the field name to insert, then the map name.
        /// </summary>
        public SheetNameNotDefinedForFieldException(long tenant, string fieldName, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                // Looks the text up in the culture of the current thread at read time.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.SHEETNAMENOTDEFINEDFORFIELDEXCEPTION).ToString();

                // Every {0} in the text becomes the field name. A text without {0} is returned
                // unchanged, and a null name deletes the token.
                message = message.Replace("{0}", fieldName);
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
