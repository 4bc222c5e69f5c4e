/*
 * Reads a JSON array of conditional validators into a list of IConditionalValidator, choosing
 * DateConditionalValidator or NumericConditionalValidator from each element's integer
 * FieldDataType. It follows the same load, inspect and deserialize steps as the dependency list
 * reader. WriteJson passes values straight to the serializer.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Json Converter for Validator object
    /// </summary>
    class ConditionalValidatorListConvertor : JsonConverter
    {
        #region Methods
        /// <summary>
        /// CanConvert
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(System.Type objectType)
        {
            return typeof(IDependency).IsAssignableFrom(objectType);
        }

        /// <summary>
        /// ReadJson
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields a null list, not an empty one.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            JArray o = JArray.Load(reader);
            IList<IConditionalValidator> retObj = new List<IConditionalValidator>();
            foreach (JToken obj in o)
            {
                var newObj = new JTokenReader(obj);
                var jsonObject = JObject.Load(newObj);
                int dataType = (int)jsonObject["FieldDataType"];
                // Only Date and Numeric have cases and there is no default. An element with any
                // other FieldDataType, Text included, is read and then left out of the list, so an
                // array made only of such elements gives an empty list.
                switch (dataType)
                {
                    case (int)DataType.Date:
                        retObj.Add(serializer.Deserialize<DateConditionalValidator>(jsonObject.CreateReader()));
                        break;

                    case (int)DataType.Numeric:
                        retObj.Add(serializer.Deserialize<NumericConditionalValidator>(jsonObject.CreateReader()));
                        break;
                }
            }
            return retObj;
        }

        /// <summary>
        /// WriteJson
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }

        #endregion
    }

}
