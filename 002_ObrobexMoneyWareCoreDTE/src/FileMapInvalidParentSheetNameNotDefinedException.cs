/*
 * Reports a missing parent sheet name in a map's definition. As an InValidFileMapException it is
 * caught by handlers for that base type, and its text is looked up lazily with no substitution.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInvalidParentSheetNameNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFilemapName;
        public FileMapInvalidParentSheetNameNotDefinedException(long tenant, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                // Overwrites the message field on every read, so it never keeps a text from an
                // earlier culture.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPINVALIDPARENTSHEETNAMENOTDEFINEDEXCEPTION).ToString();
                return message;
            }
        }

        /// <summary>
        /// Leaves serialization to the base class, so the tenant, map name and provider are not
        /// written to info.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
