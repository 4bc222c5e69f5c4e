/*
 * One index record for a date: code, name, date as text, opening, low, high and close values, and
 * two external quote codes.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class IndexValue
    {
        #region Public Properties
        /// <summary>
        /// IsNullable makes a null string appear as an xsi:nil element instead of being left out.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string IndexCode { get; set; }

        [XmlElement(IsNullable = true)]
        public string Name { get; set; }

        [XmlElement(IsNullable = true)]
        public string Date { get; set; }

        public double? OpeningValue { get; set; }

        public double? LowValue { get; set; }

        public double? HighValue { get; set; }

        public double? CloseValue { get; set; }

        [XmlElement(IsNullable = true)]
        public string Bloomberg { get; set; }

        [XmlElement(IsNullable = true)]
        public string Reuter { get; set; }

        #endregion
    }
}
