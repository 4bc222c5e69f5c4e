/*
 * Provides a Json.NET converter base that first builds an object of a type chosen from the raw
 * JSON and then fills its settable properties, plus a subclass that picks the transformer class
 * for a mapping rule. ReadJson loads the JSON object, passes it to the abstract Create, and
 * populates the returned instance from a new reader over the same object. CanWrite is false, so
 * the serializer writes the value itself without adding any type data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Base Json converter that creates the target object from the JSON content
    /// </summary>
    abstract class JsonCreationConverter<T> : JsonConverter
    {
        /// <summary>
        /// CanConvert performs JSON conversion
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(System.Type objectType)
        {
            return typeof(T).IsAssignableFrom(objectType);
        }
        /// <summary>
        /// ReadJson performs JSON Read
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Load JObject from stream 
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            // Create must run before Populate because TenantId on the shown transformers has no
            // setter and can only be given through the constructor. Populate then fills the
            // writable properties, such as Formula or IgnoreTime.
            JObject jsonObject = JObject.Load(reader);

            // Create target object based on JObject 
            T target = Create(objectType, jsonObject);

            // Populate the object properties 
            serializer.Populate(jsonObject.CreateReader(), target);

            return target;
        }

        /// <summary>
        /// False, so the serializer writes values itself and never picks this converter again for
        /// the value it is writing.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// WriteJson performs JSON Write
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
        /// <summary>
        /// Create an instance of objectType, based properties in JObject 
        /// </summary>
        /// <param name="objectType">type of object expected </param>
        /// <param name="jsonObject">contents of JSON object that will be deserialized</param>
        /// <returns></returns>
        protected abstract T Create(System.Type objectType, JObject jsonObject);

    }

    /// <summary>
    /// Json Converter for Transformer object
    /// </summary>
    class TransformerJsonConvertor : JsonCreationConverter<ITransformer>
    {
        /// <summary>
        /// Create Transformer objects based on json values
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="jsonObject"></param>
        /// <returns></returns>
        protected override ITransformer Create(System.Type objectType, JObject jsonObject)
        {
            // The first matching test wins, in this order: Formula, TrueValue, IgnoreTime,
            // EnumConversionMap, else text. For example, JSON with both Formula and IgnoreTime
            // yields a NumberTransformer. The string and bool? casts give null when the property
            // is missing or holds JSON null.
            string formula = (string)jsonObject["Formula"];
            string trueValue = (string)jsonObject["TrueValue"];
            bool? ignoreTime = (bool?)jsonObject["IgnoreTime"];
            // This keeps the raw JToken, so a property that is present with a JSON null value is a
            // non-null token and still selects EnumTransformer. Only a missing property gives null
            // here.
            object enumConversionMap = jsonObject["EnumConversionMap"];
            // TenantId is read here because every transformer constructor takes it as a long.
            long tenantId = (long)jsonObject["TenantId"];
            if (formula != null)
            {
                return new NumberTransformer(tenantId);
            }
            else if (trueValue != null)
            {
                return new BooleanTransformer(tenantId);
            }
            else if (ignoreTime != null)
            {
                return new DateTransformer(tenantId);
            }
            else if (enumConversionMap != null)
            {
                return new EnumTransformer(tenantId);
            }
            else
            {
                return new TextTransformer(tenantId);
            }
        }
    }
}
