/*
 * Raised when a footer row prefix is set on a layout for Excel input. Message returns text looked
 * up per tenant in the UI culture of the thread reading it, so the language follows the reader,
 * not the thrower.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFooterPrefixExcelDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string footerRowPrefix;

        /// <summary>
        /// No message is passed to the base exception; the Message override below supplies all of
        /// the text.
        /// </summary>
        public FileMapFooterPrefixExcelDefinedException(long tenant, string footerRowPrefix)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.footerRowPrefix = footerRowPrefix;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFooterPrefixExcelDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
