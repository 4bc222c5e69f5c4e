/*
 * Links a text field to one other field through a list of when/then conditions.
 * CheckDependendencies turns null values into empty strings and passes both values as text to each
 * TextDependencyCondition in list order. It returns the last result. A failing condition throws
 * from inside CheckDependency, which ends the loop at that condition.
 */
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a class that holds the dependent field name and textDependencyConditions
    /// </summary>
    public class TextDependency : IDependency
    {
        /// <summary>
        /// Tenant id passed to the log entries.
        /// </summary>
        private long tenant;
        private string dependentFieldName;
        /// <summary>
        /// An empty list means there is no rule, and CheckDependendencies returns true; the getter
        /// creates the list on first read.
        /// </summary>
        private List<TextDependencyCondition> textDependencyConditions;


        public TextDependency(long tenantId)
        {
            tenant = tenantId;
        }

        /// <summary>
        /// Represents a field that indicates the dependent field name
        /// </summary>
        public string DependentField
        {
            get
            {
                return dependentFieldName;
            }
            set
            {
                dependentFieldName = value;
            }
        }

        /// <summary>
        /// Represents a List<TextDependencyCondition> object
        /// </summary>
        public List<TextDependencyCondition> TextDependencyConditions
        {
            get
            {
                if (textDependencyConditions == null)
                {
                    textDependencyConditions = new List<TextDependencyCondition>();
                }
                return textDependencyConditions;
            }
            set
            {
                textDependencyConditions = value;
            }
        }


        /// <summary>
        /// Tenant Id
        /// </summary>
        public long TenantId
        {
            get { return tenant; }
        }

        /// <summary>
        /// Field Data type
        /// </summary>
        public DataType FieldDataType
        {
            get { return DataType.Text; }
        }


        /// <summary>
        /// Validates the dependencies of the current field over the dependent field
        /// </summary>
        /// <param name="fieldValue">Current field value</param>
        /// <param name="dependentFieldValue">dependenet field value</param>
        /// <returns>returns boolean value</returns>
        public bool CheckDependendencies(object fieldValue, object dependentFieldValue)
        {
            bool conditionSucess = true;
            DTEEventSource.Log.TextCheckDependenciesInitiated(Thread.CurrentPrincipal.Identity.Name, ToString(),tenant.ToString());
            if (fieldValue == null)
            {
                fieldValue = string.Empty;
            }
            if (dependentFieldValue == null)
            {
                dependentFieldValue = string.Empty;
            }
            // Reads the backing field, so TextDependencyConditions must have been assigned or read
            // before this call; otherwise a null list throws here.
            if (textDependencyConditions.Count > 0)
            {
                foreach (TextDependencyCondition textDependencyCondition in textDependencyConditions)
                {
                    // Each call overwrites the result, but CheckDependency returns true or throws,
                    // so the value kept is true whenever the loop finishes. Example: with two
                    // conditions, a failing first one throws TextDependencyCheckFailedException
                    // and the second is not checked.
                    conditionSucess = textDependencyCondition.CheckDependency(fieldValue.ToString(), dependentFieldValue.ToString());
                }
            }
            DTEEventSource.Log.TextCheckDependenciesCompleted(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
            return conditionSucess;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
