/*
 * Raised when a numeric formula on a layout field is not valid. The constructor keeps the formula,
 * its field name and its source fields, and Message returns the tenant's localized text for this
 * class's key, looked up on each access.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInValidNumericFormulaException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string formulaFieldname;
        string sourceFields;
        string formula;

        /// <summary>
        /// The parameters run source fields, formula field name, formula, unlike the field order
        /// above; callers passing arguments by position must keep that order.
        /// </summary>
        public FileMapInValidNumericFormulaException(long tenant, string sourceFields, string formulaFieldname, string formula)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.formulaFieldname = formulaFieldname;
            this.sourceFields = sourceFields;
            this.formula = formula;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInValidNumericFormulaException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
