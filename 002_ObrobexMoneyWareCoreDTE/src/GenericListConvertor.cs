/*
 * Reads a JSON array by deserializing every element as the concrete type T and returns the
 * elements as a List of the interface type IType; writing goes straight through the serializer.
 * Unlike the type-switching list readers, it makes no choice of class per element.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Json Converter for Validator and Dependency object
    /// </summary>
    /// <typeparam name="IType"></typeparam>
    /// <typeparam name="T"></typeparam>
    class GenericListConvertor<IType, T> : JsonConverter
    {
        #region Methods
        /// <summary>
        /// CanConvert
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            return typeof(T).IsAssignableFrom(objectType);
        }

        /// <summary>
        /// ReadJson
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // There is no special case for a JSON null here; JArray.Load expects the reader to be
            // positioned on an array.
            JArray o = JArray.Load(reader);
            // ToList runs the query at once, so all elements are read before the method returns.
            // Cast throws InvalidCastException if T is not assignable to IType.
            return o.Select(jl => serializer.Deserialize<T>(new JTokenReader(jl))).Cast<IType>().ToList();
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
