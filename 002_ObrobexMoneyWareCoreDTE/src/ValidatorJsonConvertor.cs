/*
 * Picks the validator class for a mapping rule from its integer FieldDataType and constructs it
 * with the TenantId from the JSON. The base converter then fills the remaining properties.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Json Converter for Validator object
    /// </summary>
    class ValidatorJsonConvertor : JsonCreationConverter<IValidator>
    {
        #region Methods
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="jsonObject"></param>
        /// <returns></returns>
        protected override IValidator Create(Type objectType, JObject jsonObject)
        {

            int dataType = (int)jsonObject["FieldDataType"];
            long tenantId = (long)jsonObject["TenantId"];
            switch (dataType)
            {
                case (int)DataType.Date:
                    return new DateValidator(tenantId);

                case (int)DataType.Numeric:
                    return new NumericValidator(tenantId);

                // Any FieldDataType other than Date or Numeric, Text included, gets a
                // TextValidator.
                default:
                case (int)DataType.Text:
                    return new TextValidator(tenantId);
            }
        }
        #endregion

    }

}
