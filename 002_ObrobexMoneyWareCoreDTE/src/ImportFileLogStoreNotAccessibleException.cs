/*
 * Reports that the import file log store cannot be reached. It derives from System.Exception
 * directly, so catch blocks for InValidFileMapException do not catch it.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class ImportFileLogStoreNotAccessibleException : System.Exception, ISerializable
    {
        SqlResourceProvider resourceProvider;
        long tenant;
        public ImportFileLogStoreNotAccessibleException(long tenant) {
            this.resourceProvider = new SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Returns the looked-up text directly, with no message field and no substitution.
                // The culture name is passed without the extra ToString used in the other classes.
                return resourceProvider.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, 
                                                         ExceptionConstants.DTEEXCEPTION, 
                                                         ExceptionConstants.IMPORTFILELOGSTORENOTACCESSIBLEEXCEPTION).ToString();
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
