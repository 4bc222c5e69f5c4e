/*
 * Reads a JSON array of dependency rules into a list of IDependency, choosing DateDependency,
 * NumericDependency or TextDependency for each element from its integer FieldDataType. ReadJson
 * loads the whole array, inspects each element and then hands it back to the same serializer for
 * the concrete type. WriteJson passes values to the serializer unchanged, so reading them back
 * depends on FieldDataType being present in the data.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Json Converter for Dependency object
    /// </summary>
    class DependencyListConvertor : JsonConverter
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
            // A JSON null for the whole list yields a null list rather than an empty one.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            JArray o = JArray.Load(reader);
            IList<IDependency> retObj = new List<IDependency>();
            foreach (JToken obj in o)
            {
                // Each element is loaded into a JObject so that FieldDataType can be read first.
                // CreateReader then supplies a fresh reader over the same object for the typed
                // deserialization.
                var newObj = new JTokenReader(obj);
                var jsonObject = JObject.Load(newObj);
                int dataType = (int)jsonObject["FieldDataType"];

                switch (dataType)
                {
                    case (int)DataType.Date:
                        retObj.Add(serializer.Deserialize<DateDependency>(jsonObject.CreateReader()));
                        break;

                    case (int)DataType.Numeric:
                        retObj.Add(serializer.Deserialize<NumericDependency>(jsonObject.CreateReader()));
                        break;

                    // Any FieldDataType other than Date or Numeric, Text included, falls through
                    // to TextDependency. For example, an element with FieldDataType 99 becomes a
                    // TextDependency.
                    default:
                    case (int)DataType.Text:
                        retObj.Add(serializer.Deserialize<TextDependency>(jsonObject.CreateReader()));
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
