/*
 * Turns the first value of a source dictionary into a boolean by matching its text against the
 * configured TrueValue. The transformer is set up through TrueValue and FalseValue, then
 * GetTransformedValue is called with the source values. The result is returned boxed as an object,
 * and argument errors are logged before being rethrown.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    using System;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// The boolean transformer.
    /// </summary>
    public class BooleanTransformer : ITransformer
    {
        /// <summary>
        /// Holds True Value.
        /// </summary>
        private string trueValue;

        /// <summary>
        /// Holds false value.
        /// </summary>
        private string falseValue;

        /// <summary>
        /// The tenant.
        /// </summary>
        private long tenant;

        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanTransformer"/> class.
        /// </summary>
        /// <param name="tenantId">
        /// The tenant id.
        /// </param>
        public BooleanTransformer(long tenantId)
        {
            this.tenant = tenantId;
        }

        /// <summary>
        /// Gets or sets the true value.
        /// </summary>
        public string TrueValue
        {
            get
            {
                return this.trueValue;
            }

            set
            {
                this.trueValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the false value.
        /// </summary>
        public string FalseValue
        {
            get
            {
                return this.falseValue;
            }

            set
            {
                this.falseValue = value;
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
        /// The transform.
        /// </summary>
        /// <param name="sourceValue">
        /// The source value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object GetTransformedValue(System.Collections.Generic.Dictionary<string, object> sourceValue)
        {
            // Starts as false, so any value that does not match, including null or the FalseValue
            // text, comes back as false. FalseValue is not read in this method.
            bool transformedvalue = false;
            try
            {
                DTEEventSource.Log.BooleanGetTransformedValueInitiated(Thread.CurrentPrincipal.Identity.Name, tenant.ToString());

                if (sourceValue == null)
                {
                    throw new ArgumentNullException("SourceValue");
                }

                // An empty dictionary is reported with the same exception type and name as a null
                // one.
                if (sourceValue.Count == 0)
                {
                    throw new ArgumentNullException("SourceValue");
                }

                // Only the entry whose key comes first in the dictionary's key enumeration is
                // read, so the source is expected to hold a single entry; any others are ignored.
                if (sourceValue[sourceValue.Keys.First()] != null)
                {
                    // The match ignores letter case because both sides are lowered. For example,
                    // with TrueValue set to Y, the inputs y and Y both give true, while yes gives
                    // false.
                    if (sourceValue[sourceValue.Keys.First()].ToString().ToLower() == this.TrueValue.ToLower())
                    {
                        transformedvalue = true;
                    }
                }
    
            }
            catch (ArgumentNullException argumentNullException)
            {
                // Only argument errors are caught here; they are logged and rethrown to the
                // caller.
                DTEEventSource.Log.ArgumentNullException(Thread.CurrentPrincipal.Identity.Name, argumentNullException.Message, tenant.ToString());
                throw;
            }

            DTEEventSource.Log.BooleanGetTransformedValueCompleted(Thread.CurrentPrincipal.Identity.Name, tenant.ToString());
            return transformedvalue;
        }
    }
}
