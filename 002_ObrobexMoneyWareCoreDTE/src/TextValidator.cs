/*
 * Holds the settings for validating a text field for one tenant: the mandatory flag, allowed
 * values and their case handling, special characters, lookup names and conditional validators.
 * ValidateFormat enforces the mandatory flag and returns the text unchanged. A failure is logged
 * through DTEEventSource and thrown as EmptyFieldException. ToString serializes the whole
 * validator as indented JSON for the log entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Newtonsoft.Json;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a class that accepts possibleValues and specialcharacters and it performs validation on text type of fields
    /// </summary>
    public partial class TextValidator : IValidator
    {
        /// <summary>
        /// Tenant id fixed at construction and passed to log entries and exceptions.
        /// </summary>
        private long tenant;
        private bool isMandatory;
        /// <summary>
        /// The getter creates this list on first read, as it does SpecialCharacters and
        /// ConditionalValidations. Assigning null and reading again therefore yields a new empty
        /// list rather than null.
        /// </summary>
        private List<string> possibleValues;
        /// <summary>
        /// Stored as given; duplicates are kept.
        /// </summary>
        private List<char> specialCharacters;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool specialCharacterAllowed;
        private string entity;
        private string attribute;
        private List<IConditionalValidator> conditionalValidator;
        /// <summary>
        /// Defaults to false; holds the case setting for the allowed-values check.
        /// </summary>
        private bool caseSensitivePossibleValue;
        /// <summary>
        /// The tenant is the only constructor argument; other settings start at their defaults and
        /// are set through the properties.
        /// </summary>
        public TextValidator(long tenantId)
        {
            tenant = tenantId;
        }
        /// <summary>
        /// Represents a boolean field that indicates whether the entity is mandatory or not
        /// </summary>
        /// <filterpriority>1</filterpriority>
        public bool IsMandatory
        {
            get
            {
                return isMandatory;
            }
            set
            {
                isMandatory = value;
            }
        }


        /// <summary>
        /// Represents a field that indicates the name of the Lookup entity for the current field
        /// </summary>
        public string LookUpEntity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }


        }

        /// <summary>
        /// Represents a field that indicates the name of the LookUp attribute in the Lookup entity
        /// </summary>
        public string LookUpAttribute
        {
            get
            {
                return attribute;
            }
            set
            {
                attribute = value;
            }


        }

        /// <summary>
        /// Represents list of default possible values for the current field
        /// </summary>
        public List<string> PossibleValues
        {
            get
            {
                if (possibleValues == null)
                {
                    possibleValues = new List<string>();
                }
                return possibleValues;
            }
            set
            {
                possibleValues = value;
            }


        }

        /// <summary>
        /// Represents boolean field that indicates whether special charactors are allowed or not
        /// </summary>
        /// <filterpriority>1</filterpriority>
        public bool SpecialCharacterAllowed
        {
            get
            {
                return specialCharacterAllowed;
            }
            set
            {
                specialCharacterAllowed = value;
            }


        }

        /// <summary>
        /// Represents list of special characters
        /// </summary>
        public List<char> SpecialCharacters
        {
            get
            {
                if (specialCharacters == null)
                {
                    specialCharacters = new List<char>();
                }
                return specialCharacters;
            }
            set
            {
                specialCharacters = value;
            }


        }

        /// <summary>
        /// Internal Use only
        /// </summary>
        public List<IConditionalValidator> ConditionalValidations
        {
            get
            {
                if (conditionalValidator == null)
                {
                    conditionalValidator = new List<IConditionalValidator>();
                }
                return conditionalValidator;
            }
            set
            {
                conditionalValidator = value;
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
        /// Field Datatype
        /// </summary>
        public DataType FieldDataType
        {
            get { return DataType.Text; }
        }

        /// <summary>
        /// Represents bool data type that indicates whether the possible values check should be Case Sensitive or not
        /// </summary>
        public bool CaseSensitivePossibleValue
        {
            get
            {
                return caseSensitivePossibleValue;
            }
            set
            {
                caseSensitivePossibleValue = value;
            }
        }

        /// <summary>
        /// Validates the format of the field specific to its data type property
        /// </summary>
        /// <param name="fieldValue"></param>
        /// <returns></returns>
        public object ValidateFormat(string fieldValue)
        {
            // Null, empty and whitespace-only text all count as blank, so "   " on a mandatory
            // field fails just as null does.
            if (isMandatory && string.IsNullOrWhiteSpace(fieldValue))
            {
                DTEEventSource.Log.EmptyFieldException(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
                throw new EmptyFieldException(tenant);
            }
            // The text is not trimmed or otherwise changed; an optional field may return null or
            // whitespace as given.
            return fieldValue;
        }


        /// <summary>
        /// Serializes every public property, so log entries carry the full configuration, including
        /// the lists.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        private bool ExistsInLookUp(string fieldValue, IList<object> lookUpList)
        {

            bool returnValue = true;

            return returnValue;
        }
    }
}
