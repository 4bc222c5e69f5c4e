/*
 * Groups the date dependency rules for one field and runs each of them against the field's value
 * and the value of the field it depends on. The field name and the rule list are set through
 * properties. CheckDependendencies passes the same pair of values to each DateDependencyCondition
 * in list order. A condition that is not met throws from inside the loop, so the remaining
 * conditions do not run.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    using System.Collections.Generic;
    using System.Threading;
    
    /// <summary>
    /// The date dependency.
    /// </summary>
    public class DateDependency : IDependency
    {
        /// <summary>
        /// The tenant.
        /// </summary>
        private long tenant;

        /// <summary>
        /// The dependent field name value.
        /// </summary>
        private string dependentFieldName;

        /// <summary>
        /// The date dependency conditions value.
        /// </summary>
        private List<DateDependencyCondition> dateDependencyConditions;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateDependency"/> class.
        /// </summary>
        /// <param name="tenantId">
        /// The tenant id.
        /// </param>
        public DateDependency(long tenantId)
        {
            this.tenant = tenantId;
        }

        /// <summary>
        /// Gets or sets the dependent field.
        /// </summary>
        public string DependentField
        {
            get
            {
                return this.dependentFieldName;
            }

            set
            {
                this.dependentFieldName = value;
            }
        }

        /// <summary>
        /// Gets or sets the date dependency conditions.
        /// </summary>
        public List<DateDependencyCondition> DateDependencyConditions
        {
            get
            {
                // The list is created on first read, so callers can add conditions through this
                // property without assigning a list first.
                if (this.dateDependencyConditions == null)
                {
                    this.dateDependencyConditions = new List<DateDependencyCondition>();
                }

                return this.dateDependencyConditions;
            }

            set
            {
                this.dateDependencyConditions = value;
            }
        }

        /// <summary>
        /// Gets the tenant id.
        /// </summary>
        public long TenantId
        {
            get 
            {
                return this.tenant;
            }
        }

        /// <summary>
        /// Gets the field data type.
        /// </summary>
        public DataType FieldDataType 
        { 
            get 
            {
                return DataType.Date;
            } 
        }

        /// <summary>
        ///  The check dependendencies.
        /// </summary>
        /// <param name="fieldValue">
        /// The field value.
        /// </param>
        /// <param name="dependentFieldValue">
        /// The dependent field value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool CheckDependendencies(object fieldValue, object dependentFieldValue)
        {
            // Each condition either returns true or throws, so result is overwritten with true on
            // every pass. The method therefore returns true whenever no exception escapes,
            // including when the list is empty.
            bool result = true;

            // ToString serializes the whole dependency, with its conditions, as JSON for the start
            // and end log events.
            DTEEventSource.Log.DateCheckDependencyInitiated(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());

            if (DateDependencyConditions.Count > 0)
            {
                // The dependent field value is not looked up here. The caller supplies it, and
                // every condition checks against that same value.
                foreach(DateDependencyCondition dateDependencyCondition in DateDependencyConditions)
                {
                    result = dateDependencyCondition.CheckDependency(fieldValue, dependentFieldValue);
                }
            }

            DTEEventSource.Log.DateCheckDependenciesCompleted(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());

            return result;
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }
    }
}
