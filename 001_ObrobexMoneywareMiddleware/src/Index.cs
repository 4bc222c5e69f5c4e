/*
 * Describes a market index: names, exchange, type and weighting basis, and benchmark and composite
 * links. It also holds the spread, cap and floor rates, base value, reset frequency, active flag,
 * currency, pricing source and external quote codes.
 */
using System;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class Index
    {
        #region Public Properties
        /// <summary>
        /// Each string marked IsNullable is written as an xsi:nil element when null, so the element
        /// is present even with no value.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Name { get; set; }

        [XmlElement(IsNullable = true)]
        public string ShortName { get; set; }

        [XmlElement(IsNullable = true)]
        public string FACode { get; set; }

        [XmlElement(IsNullable = true)]
        public string Exchange { get; set; }

        [XmlElement(IsNullable = true)]
        public string IndexType { get; set; }

        [XmlElement(IsNullable = true)]
        public string IndexCreationBasis { get; set; }

        /// <summary>
        /// Kept as text, unlike the nullable numeric fields further down.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string WeightageMultiplier { get; set; }

        [XmlElement(IsNullable = true)]
        public string BaseIndexShortName { get; set; }

        [XmlElement(IsNullable = true)]
        public string IndexWeighting { get; set; }

        [XmlElement(IsNullable = true)]
        public string BenchShortName { get; set; }

        [XmlElement(IsNullable = true)]
        public string BenchType { get; set; }

        /// <summary>
        /// Nullable numbers keep a missing value distinct from zero.
        /// </summary>
        public double? Spread { get; set; }

        [XmlElement(IsNullable = true)]
        public string ResetFrequency { get; set; }

        public double? CapRate { get; set; }

        public double? FloorRate { get; set; }

        public double? BaseValue { get; set; }

        [XmlElement(IsNullable = true)]
        public string CompositeIndexShortName { get; set; }

        public double? CompositionWeightage { get; set; }

        /// <summary>
        /// Active is text, not a bool, so its values are whatever the source sends.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Active { get; set; }

        [XmlElement(IsNullable = true)]
        public string Bloomberg { get; set; }

        [XmlElement(IsNullable = true)]
        public string Reuter { get; set; }

        [XmlElement(IsNullable = true)]
        public string Currency { get; set; }

        [XmlElement(IsNullable = true)]
        public string PricingSource { get; set; }
        #endregion
    }
}
