/*
 * Reports an aggregated field defined with no child fields, naming the field in the localized text
 * built whenever Message is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFieldAggregatorChildFieldsNotDefinedException : InValidFileMapException, ISerializable
    { 
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;
        public FileMapFieldAggregatorChildFieldsNotDefinedException(long tenant, string fieldName) {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                // The key constant is FILEMAPAGGREGATORCHILDFIELDSNOTDEFINEDEXCEPTION, whose value
                // lacks the Field word of this class name. The lookup follows the constant.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPAGGREGATORCHILDFIELDSNOTDEFINEDEXCEPTION).ToString();
                // For a stored "Aggregator {0} has no children" and the field "FullName", the
                // result is "Aggregator FullName has no children".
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
