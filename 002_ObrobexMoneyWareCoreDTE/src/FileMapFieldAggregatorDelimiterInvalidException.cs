/*
 * Reports an invalid delimiter on an aggregated field, putting the field name into the localized
 * text built each time Message is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFieldAggregatorDelimiterInvalidException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;
        public FileMapFieldAggregatorDelimiterInvalidException(long tenant, string fieldName) {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                // Looks the text up under FILEMAPFIELDAGGREGATORDELIMINATORINVALIDEXCEPTION. Its
                // value spells Deliminator, so that spelling, not this class name, is the key.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPFIELDAGGREGATORDELIMINATORINVALIDEXCEPTION).ToString();
                // With a stored "Bad delimiter on {0}" and the field "Address", Message returns
                // "Bad delimiter on Address".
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
