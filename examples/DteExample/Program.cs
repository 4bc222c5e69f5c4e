/*
 * Example of the import-file engine: loads the map that ships beside it, validates it and the file
 * name, then classifies each row of the shipped price file, validates and transforms the detail
 * fields and prints the results; a bad row prints the stored text of its exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Newtonsoft.Json;
using Obrobex.MoneyWare.Core.DTE;

namespace DteExample
{
    public static class Program
    {
        public static void Main()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("example"), null);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string fileName = "PRICES_20261224.txt";

            ImportFileMap map = JsonConvert.DeserializeObject<ImportFileMap>(File.ReadAllText(Path.Combine(folder, "price-map.json")));
            Console.WriteLine("Map '{0}' valid: {1}; file '{2}' accepted: {3}", map.Name, map.Validate(), fileName, map.ValidateDetail(fileName));

            foreach (string row in File.ReadAllLines(Path.Combine(folder, fileName)))
            {
                if (map.CanIgnoreRow(row))
                {
                    Console.WriteLine("ignored: " + row);
                }
                else if (map.Footer.IsFooterRow(row))
                {
                    Console.WriteLine("footer:  count " + row.Split(map.FieldSepeartor)[map.Footer.Fields[0].SequenceNumber - 1]);
                }
                else if (map.Detail.IsDetailRow(row))
                {
                    Console.WriteLine("detail:  " + Transform(map.Detail, row.Split(map.FieldSepeartor)));
                }
            }
        }

        /// <summary>
        /// Validates each field of a detail row, then maps the values to the entity's attributes.
        /// </summary>
        private static string Transform(Detail detail, string[] values)
        {
            try
            {
                var fieldValues = new Dictionary<string, object>();
                foreach (Field field in detail.Fields)
                {
                    object value = field.Validator.ValidateFormat(values[field.SequenceNumber - 1]);
                    field.Validator.Validate(value, fieldValues);
                    fieldValues[field.FieldName] = value;
                }
                return string.Join(", ", detail.MappedFields.Select(map =>
                {
                    var source = map.SourceFields.ToDictionary(name => name, name => fieldValues[name]);
                    object result = map.Tranformer == null ? source.Values.First() : map.Tranformer.GetTransformedValue(source);
                    return map.AttributeName + " = " + result;
                }));
            }
            catch (Exception exception)
            {
                return exception.GetType().Name + ": " + exception.Message;
            }
        }
    }
}
