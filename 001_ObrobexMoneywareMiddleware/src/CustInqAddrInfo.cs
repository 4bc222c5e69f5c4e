/*
 * Holds one address from a customer inquiry reply: validity dates, type, free lines, structured
 * parts such as house, street, locality and town, region and country codes, and an address id.
 * With no XmlRoot, its element name comes from whichever property holds it.
 */
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    public class CustInqAddrInfo
    {
        /// <summary>
        /// Start and end dates are strings; any date comparison needs parsing first.
        /// </summary>
        [XmlElement(ElementName = "AddrEndDt")]
        public string AddrEndDt { get; set; }
        [XmlElement(ElementName = "AddrStartDt")]
        public string AddrStartDt { get; set; }
        [XmlElement(ElementName = "AddrType")]
        public string AddrType { get; set; }
        [XmlElement(ElementName = "AddrLine1")]
        public string AddrLine1 { get; set; }
        [XmlElement(ElementName = "AddrLine2")]
        public string AddrLine2 { get; set; }
        [XmlElement(ElementName = "AddrLine3")]
        public string AddrLine3 { get; set; }
        [XmlElement(ElementName = "BuildingLevel")]
        public string BuildingLevel { get; set; }
        [XmlElement(ElementName = "CityCode")]
        public string CityCode { get; set; }
        /// <summary>
        /// Country sits beside CountryCode, as CityCode and StateCode sit beside town and locality
        /// text; the two forms are not kept in step here.
        /// </summary>
        [XmlElement(ElementName = "Country")]
        public string Country { get; set; }
        [XmlElement(ElementName = "CountryCode")]
        public string CountryCode { get; set; }
        [XmlElement(ElementName = "Domicile")]
        public string Domicile { get; set; }
        [XmlElement(ElementName = "FreeTextAddr")]
        public string FreeTextAddr { get; set; }
        [XmlElement(ElementName = "HouseNum")]
        public string HouseNum { get; set; }
        [XmlElement(ElementName = "LocalityName")]
        public string LocalityName { get; set; }
        [XmlElement(ElementName = "PremiseName")]
        public string PremiseName { get; set; }
        [XmlElement(ElementName = "StateCode")]
        public string StateCode { get; set; }
        [XmlElement(ElementName = "StreetName")]
        public string StreetName { get; set; }
        [XmlElement(ElementName = "StreetNum")]
        public string StreetNum { get; set; }
        [XmlElement(ElementName = "Suburb")]
        public string Suburb { get; set; }
        [XmlElement(ElementName = "Town")]
        public string Town { get; set; }
        [XmlElement(ElementName = "PostalCode")]
        public string PostalCode { get; set; }
        /// <summary>
        /// The element name starts lowercase, addressID, unlike the property; matching is
        /// case-sensitive.
        /// </summary>
        [XmlElement(ElementName = "addressID")]
        public string AddressID { get; set; }
    }
}
