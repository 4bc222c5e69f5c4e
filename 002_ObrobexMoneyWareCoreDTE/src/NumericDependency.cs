/*
 * Holds the numeric dependency rules for one field and runs them against a pair of values.
 * CheckDependendencies converts the field value and the dependent field value to nullable doubles,
 * treating null or blank as null. It then passes both values to each NumericDependencyCondition in
 * list order, and a failing condition throws, which stops the loop. Start and completion are
 * logged with the JSON form of this object.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Class NumericDependency which validates the Number Dependency Value
    /// </summary>
    public class NumericDependency : IDependency
    {
        private long tenant;
        private string dependentFieldName;
        private List<NumericDependencyCondition> numericDependencyConditions;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericDependency"/> class with the tenantId
        /// </summary>
        /// <param name="tenantId">It is the tenant id of NumericDependency</param>
        public NumericDependency(long tenantId)
        {
            this.tenant = tenantId;
        }
        #endregion
        #region Properties
        ///<summary>
        /// DependentField string to access Field Name to be wich the record to be checked for dependency
        /// </summary>       
        public string DependentField
        {
            get { return this.dependentFieldName; }
            set { this.dependentFieldName = value; }
        }

        /// <summary>
        /// List of numeric dependency condition 
        /// </summary>
        public List<NumericDependencyCondition> NumericDependencyConditions
        {
            // The getter creates an empty list on first read, so it never returns null even after
            // JSON or a caller has set null. The setter stores whatever it is given.
            get 
            {
                if (this.numericDependencyConditions == null)
                {
                    this.numericDependencyConditions = new List<NumericDependencyCondition>();
                }
                return this.numericDependencyConditions; }
            set 
            {
                this.numericDependencyConditions = value; 
            }
        }

        /// <summary>
        /// Gets a value of tenant id
        /// </summary>
        /// <returns>TenantId</returns>
        public long TenantId
        {
            get { return this.tenant; }
        }

        /// <summary>
        /// Gets a value of field data type
        /// </summary>
        /// <returns>FieldDataType</returns>
        public DataType FieldDataType
        {
            get
            {
                return DataType.Numeric;
            }
        }
        #endregion

        #region Public Functions
        ///<summary>
        ///Public function CheckDependendencies validates the dependencies between the fields it inturn calls NumericDependencyCondition.CheckDependency
        /// <param name="fieldValue">Value of the Dependency field</param>
        /// <param name="dependentFieldValue">Value of the Field that depends on the Dependency field</param>
        ///<returns>returns true on success and  false on failed</returns>
        /// </summary>
        public bool CheckDependendencies(Object fieldValue, Object dependentFieldValue)
        {
            bool returnValue = true;
            DTEEventSource.Log.NumericCheckDependencyInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name, ToString(), this.tenant.ToString());

            double? fieldDecimalValue = null;
            double? dependentFieldDecimalValue = null;
            if (fieldValue != null)
            {
                if (!string.IsNullOrWhiteSpace(fieldValue.ToString()))
                {
                    fieldDecimalValue = Convert.ToDouble(fieldValue);
                }
            }
            if (dependentFieldValue != null)
            {
                if (!string.IsNullOrWhiteSpace(dependentFieldValue.ToString()))
                {
                    dependentFieldDecimalValue = Convert.ToDouble(dependentFieldValue);
                }
            }

            // Reading Count goes through the getter, which replaces a null list with an empty one.
            // That is why the foreach over the backing field below never sees null.
            if (this.NumericDependencyConditions.Count > 0)
            {
                foreach (NumericDependencyCondition numericDependencyCondition in this.numericDependencyConditions)
                {
                    // Each call overwrites returnValue, so only the last condition's result is
                    // kept. CheckDependency either returns true or throws, so this method returns
                    // true whenever it returns, including when there are no conditions.
                    returnValue = numericDependencyCondition.CheckDependency(fieldDecimalValue, dependentFieldDecimalValue);
                }
            }

            DTEEventSource.Log.NumericCheckDependenciesCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name, ToString(), this.tenant.ToString());
            return returnValue;
        }
        /// <summary>
        /// To override ToString method for logging
        /// </summary>
        /// <returns>NumericDependency Deatils</returns>
        public override string ToString()
        {
            // Serializes all public properties, the condition list included, so each log call
            // above carries the full rule set.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }
        #endregion
    }
}
