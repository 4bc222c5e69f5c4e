/*
 * Maps one or more source fields of a sheet to a target attribute, with an optional transformer
 * and a nested list of further FieldMaps, so maps can form a tree. ToString serialises the whole
 * tree as indented JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{

    /// <summary>
    /// This class represents the import file field map.
    /// </summary>
    public class FieldMap
    {
        private string sheetName;
        private List<string> sourceFields;
        private string attributeName;
        private ITransformer tranformer;
        private IList<FieldMap> mappedFields;
        private DataType attributeType;
        private int mapCount;

        /// <summary>
        /// To get/set the source fields 
        /// </summary>
        public List<string> SourceFields { get => sourceFields; set => sourceFields = value; }

        public string AttributeName { get => attributeName; set => attributeName = value; }

        /// <summary>
        /// The interface-typed transformer needs TransformerJsonConvertor so that it can be written
        /// as JSON and read back.
        /// </summary>
        [JsonConverter(typeof(TransformerJsonConvertor))]
        public ITransformer Tranformer { get => tranformer; set => tranformer = value; }

        /// <summary>
        /// ToString serialises child maps recursively. A map that contained itself would make
        /// Json.NET stop with a self-referencing loop error.
        /// </summary>
        public IList<FieldMap> MappedFields { get => mappedFields; set => mappedFields = value; }

        public DataType AttributeType { get => attributeType; set => attributeType = value; }

        /// <summary>
        /// to get/set the current map count for the given date
        /// </summary> 
        public int MapCount { get => mapCount; set => mapCount = value; }

        /// <summary>
        /// Represents the header/detail sheet name
        /// </summary>
        public string SheetName { get => sheetName; set => sheetName = value; }

        /// <summary>
        /// Converts the field settings to human readable form, 
        /// which is a serialized version of the field's attributes.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // default is indented
            return JsonConvert.SerializeObject(this,
                          Newtonsoft.Json.Formatting.Indented);
        }
    }
}
