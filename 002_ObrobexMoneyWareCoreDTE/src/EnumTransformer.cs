/*
 * Maps a text value to an enum field's number through a lookup table. GetTransformedValue takes
 * the value of the first entry in the source dictionary and looks its text up in
 * EnumConversionMap. It returns the mapped Value as an int, or 0 when the value is null or not in
 * the map. A null or empty source is logged and rethrown as ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a class that accepts enumConversionMap and converts the source enum text to target enum value
    /// </summary>
    public class EnumTransformer : ITransformer
    {
        private long tenant;
        /// <summary>
        /// The getter creates this case-insensitively; a dictionary assigned through the setter
        /// keeps its own comparer.
        /// </summary>
        private Dictionary<string, DteEnumField> enumConversionMap;

        public EnumTransformer(long tenantId)
        {
            tenant = tenantId;
        }
        /// <summary>
        /// Represents a dictionary datastructure that holds the enum conversion map where key is the source enum field text and value is the target field value of the enum type
        /// </summary>
        public Dictionary<string, DteEnumField> EnumConversionMap
        {
            get
            {
                if (enumConversionMap == null)
                {
                    enumConversionMap = new Dictionary<string, DteEnumField>(StringComparer.InvariantCultureIgnoreCase);
                }
                return enumConversionMap;
            }
            set
            {
                enumConversionMap = value;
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
        /// Transforms source enum text to target enum value
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        public object GetTransformedValue(Dictionary<string, object> sourceValue)
        {
            // 0 is the result for a null first value or an unmapped text, so it cannot be told
            // apart from an enum field whose Value is 0.
            int returnValue = 0;

            try
            {

                DTEEventSource.Log.EnumGetTransformedValueInitiated(Thread.CurrentPrincipal.Identity.Name, tenant.ToString());
                if (sourceValue == null)
                {
                    throw new ArgumentNullException("SourceValue");
                }
                // An empty dictionary is also reported as ArgumentNullException, with the same
                // parameter name.
                if (sourceValue.Count == 0)
                {
                    throw new ArgumentNullException("SourceValue");
                }

                // With several entries, "first" follows the dictionary's enumeration order, and
                // the other entries are ignored. Example: with the getter-created map holding
                // "Active" and source {"Status": "ACTIVE"}, the lookup matches regardless of case
                // and returns that field's Value.
                if (sourceValue[sourceValue.Keys.First()] != null)
                {
                    string value = sourceValue[sourceValue.Keys.First()].ToString();
                    if (EnumConversionMap != null)
                    {
                        if (EnumConversionMap.ContainsKey(value))
                        {
                            returnValue = EnumConversionMap[value].Value;
                        }
                    }
                }



            }

            catch (ArgumentNullException ae)
            {
                // Only ArgumentNullException is logged here; other exceptions pass up without this
                // log entry.
                DTEEventSource.Log.ArgumentNullException(Thread.CurrentPrincipal.Identity.Name, ae.Message, tenant.ToString());
                throw;
            }

            DTEEventSource.Log.EnumGetTransformedValueCompleted(Thread.CurrentPrincipal.Identity.Name, returnValue.ToString(), tenant.ToString());
            return returnValue;
        }



        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
