/*
 * Builds one output string from one or more source field values. A single value is trimmed as
 * configured and replaced through ConversionMap when a key matches, with or without regard to
 * case. Several values are trimmed and joined in dictionary order with ConcatenationSeperator,
 * without going through the map. A null or empty source is logged and rethrown as
 * ArgumentNullException, and a null value adds nothing.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a class that accepts conversionMap and concatenationSeparator and it performs the transformation accordingly
    /// </summary>
    public class TextTransformer : ITransformer
    {
        private long tenant;
        private bool removeTrailingSpace;
        private bool removeLeadingSpace;
        /// <summary>
        /// Backs CaseSensitiveConversionSource. It is false by default, so unless it is set the map
        /// is searched without regard to case.
        /// </summary>
        private bool caseSensitivePossibleValues;
        /// <summary>
        /// Null by default, so a single value passes through, trimmed but otherwise unchanged,
        /// until a map is set.
        /// </summary>
        private Dictionary<string, string> conversionMap;
        /// <summary>
        /// '\0' means no separator, and values are joined directly.
        /// </summary>
        private char concatenationSeperator;
        public TextTransformer(long tenantId)
        {
            tenant = tenantId;
        }
        /// <summary>
        /// Bool data type variable that represents whether trailing space should be removed or not
        /// </summary>
        public bool RemoveTrailingSpace
        {
            get
            {
                return removeTrailingSpace;
            }
            set
            {
                removeTrailingSpace = value;
            }
        }

        /// <summary>
        /// bool data type variable that represents whether leading space should be removed or not
        /// </summary>
        public bool RemoveLeadingSpace
        {
            get
            {
                return removeLeadingSpace;
            }
            set
            {
                removeLeadingSpace = value;
            }
        }


        /// <summary>
        /// bool data type variable that represents whether the conversion source is case sensitive or not
        /// </summary>
        public bool CaseSensitiveConversionSource
        {
            get
            {
                return caseSensitivePossibleValues;
            }
            set
            {
                caseSensitivePossibleValues = value;
            }
        }



        /// <summary>
        /// dictionary<string,string> type variable that represents the conversion map for the transformation, key/source represents the current value and Value/target represents the transformed value
        /// </summary>
        public Dictionary<string, string> ConversionMap
        {
            get
            {
                return conversionMap;
            }
            set
            {
                conversionMap = value;
            }
        }
        /// <summary>
        /// char data type variable that represents the field concatenation seperator
        /// </summary>
        public char ConcatenationSeperator
        {
            get
            {
                return concatenationSeperator;
            }
            set
            {
                concatenationSeperator = value;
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
        ///  It performs the transformation accordingly based on the conversionMap and concatenationSeparator properties
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns>returns transformed value</returns>
        public object GetTransformedValue(Dictionary<string, object> sourceValue)
        {
            StringBuilder transformedValue = new StringBuilder();
            try
            {
                DTEEventSource.Log.TextGetTransformedValueInitiated(Thread.CurrentPrincipal.Identity.Name, tenant.ToString());
                if (sourceValue == null)
                {
                    throw new ArgumentNullException("SourceValue");
                }
                if (sourceValue.Count == 0)
                {
                    throw new ArgumentNullException("SourceValue");
                }

                if (sourceValue.Count == 1)
                {
                    // A null single value yields an empty string.
                    if (sourceValue[sourceValue.Keys.First()] != null)
                    {
                        string firstSourceValue = TrimText(sourceValue[sourceValue.Keys.First()].ToString());
                        if (conversionMap != null)
                        {
                            // The case-sensitive lookup relies on the dictionary's own comparer,
                            // so a map built with an ignore-case comparer still matches regardless
                            // of case here.
                            if (CaseSensitiveConversionSource)
                            {
                                if (conversionMap.ContainsKey(firstSourceValue))
                                {
                                    transformedValue.Append(conversionMap[firstSourceValue]);
                                }
                                else
                                    transformedValue.Append(firstSourceValue);
                            }
                            else
                            {

                                // Compares lowercased keys in a linear scan and takes the first
                                // match in enumeration order, so with keys "USD" and "usd" the one
                                // enumerated first wins. Example: map {"Dollar": "USD"} and source
                                // " dollar " with both trims set give "USD"; with no match the
                                // trimmed source is returned.
                                if (conversionMap.Any(x => x.Key.ToLower() == firstSourceValue.ToLower()))
                                {
                                    KeyValuePair<string, string> firstValue = conversionMap.Where(x => x.Key.ToLower() == firstSourceValue.ToLower()).FirstOrDefault();
                                    transformedValue.Append(firstValue.Value);
                                }
                                else
                                    transformedValue.Append(firstSourceValue);

                            }
                        }
                        else
                        {
                            transformedValue.Append(firstSourceValue);
                        }
                    }
                }
                else
                {
                    // Example: source {"A": " x ", "B": null, "C": "y"} with separator '-' and
                    // both trims set appends "-x" and "-y", then drops the leading '-' to give
                    // "x-y"; with '\0' the result is "xy".
                    string conSeperator = string.Empty;
                    if (ConcatenationSeperator != '\0')
                    {
                        conSeperator = ConcatenationSeperator.ToString();
                    }
                    foreach (KeyValuePair<string, object> source in sourceValue)
                    {
                        if (source.Value != null)
                        {
                            // The separator goes before each non-null value, so skipped nulls
                            // leave no doubled separators; the extra leading one is removed below.
                            transformedValue.Append(conSeperator);
                            transformedValue.Append(TrimText(source.Value.ToString()));
                        }
                    }
                    if (!string.IsNullOrEmpty(conSeperator) && transformedValue != null && transformedValue.ToString()!=string.Empty)
                    {
                        // Removes exactly the one leading separator character. It runs only when
                        // something was appended, so a source holding nothing but nulls returns an
                        // empty string.
                        transformedValue.Remove(0, 1);
                    }
                }

            }
            catch (ArgumentNullException ae)
            {

                DTEEventSource.Log.ArgumentNullException(Thread.CurrentPrincipal.Identity.Name, ae.Message, tenant.ToString());
                throw;
            }

            // sourceValue is non-null here, since the null case rethrew above.
            DTEEventSource.Log.TextGetTransformedValueCompleted(Thread.CurrentPrincipal.Identity.Name, sourceValue.Count.ToString(), transformedValue.ToString(), tenant.ToString());
            return transformedValue.ToString();
        }



        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Performs Trim/TrimStart/TrimEnd based on the values of (RemoveLeadingSpace and RemoveTrailingSpace) property
        /// </summary>
        /// <param name="value"></param>
        /// <returns>returns transformed value</returns>
        private string TrimText(string value)
        {


            // Trim, TrimStart and TrimEnd remove all leading or trailing white-space characters,
            // not just spaces; with both flags off the value is returned as is.
            if (RemoveLeadingSpace && RemoveTrailingSpace)
            {
                return value.Trim();

            }
            else if (RemoveLeadingSpace)
            {

                return value.TrimStart();

            }
            else if (RemoveTrailingSpace)
            {

                return value.TrimEnd();
            }
            else
                return value;



        }
    }
}
