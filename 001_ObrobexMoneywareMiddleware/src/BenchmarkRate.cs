/*
 * Holds one benchmark rate: short name, date as text, optional bid and offer prices and two
 * further optional strings.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BenchmarkRate
    {
        /// <summary>
        /// With IsNullable, XmlSerializer writes a null string as an element marked xsi:nil instead
        /// of omitting it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string BenchShortName { get; set; }
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string BenchRateDate { get; set; }
        public double? BidPrice { get; set; }
        public double? OfferPrice { get; set; }
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Bloomberg { get; set; }
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Reuter { get; set; }


    }
}
