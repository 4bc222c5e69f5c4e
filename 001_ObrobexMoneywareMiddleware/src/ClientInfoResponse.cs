/*
 * Models the core bank's customer-inquiry reply as a tree of nested classes that XmlSerializer
 * maps element by element. A header branch runs through ResponseHeader and HostTransaction down to
 * one Status string. A body branch runs through RetCustInqResponse and RetCustInqRs to the
 * customer details and the demographic details. Each XmlElement name must match the incoming
 * element exactly, since XML names are case-sensitive, and an absent element leaves its property
 * null. Every leaf is a string, so dates, flags and codes arrive unparsed and any conversion
 * happens in calling code.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class ClientInfoResponse : BaseResponse
    {
        /// <summary>
        /// No XmlElement name is tied to this property and nothing in this class fills it from the
        /// nested types, so it stays null until a caller sets it.
        /// </summary>
        public string ClientInfoStatus { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before it
        /// fills the properties.
        /// </summary>
        public ClientInfoResponse() { }

        #region inner class

        public class Header
        {
            [XmlElement(ElementName = "ResponseHeader")]
            public ResponseHeader ResponseHeader { get; set; }
        }

        /// <summary>
        /// An XmlRoot name only takes effect when the type is serialized as the document root.
        /// Nested under Header, this type is read through the ResponseHeader element name on the
        /// property above.
        /// </summary>
        [XmlRoot(ElementName = "Header")]
        public class ResponseHeader
        {
            [XmlElement(ElementName = "HostTransaction")]
            public HostTransaction HostTransaction { get; set; }
        }

        [XmlRoot(ElementName = "ResponseHeader")]
        public class HostTransaction
        {
            [XmlElement(ElementName = "Status")]
            public string Status { get; set; }
        }

        public class Body
        {
            [XmlElement(ElementName = "RetCustInqResponse")]
            public RetCustInqResponse RetCustInqResponse { get; set; }
        }

        [XmlRoot(ElementName = "Body")]
        public class RetCustInqResponse
        {
            [XmlElement(ElementName = "RetCustInqRs")]
            public RetCustInqRs RetCustInqRs { get; set; }
        }

        [XmlRoot(ElementName = "RetCustInqRs")]
        public class RetCustInqRs
        {
            /// <summary>
            /// RetCustDtls and DemographicDtls are sibling elements inside RetCustInqRs, so either
            /// can be missing without affecting the other.
            /// </summary>
            [XmlElement(ElementName = "RetCustDtls")]
            public RetCustDtls RetCustDtls { get; set; }

            [XmlElement(ElementName = "DemographicDtls")]
            public DemographicDtls DemographicDtls { get; set; }
        }

        [XmlRoot(ElementName = "RetCustInqRs")]
        public class RetCustDtls
        {
            [XmlElement(ElementName = "RetCustAddrInfo")]
            public RetCustAddrInfo RetCustAddrInfo { get; set; }

            [XmlElement(ElementName = "PhoneEmailInfo")]
            public PhoneEmailInfo PhoneEmailInfo { get; set; }

            [XmlElement(ElementName = "ConstitutionCode")]
            public string ConstitutionCode { get; set; }

            [XmlElement(ElementName = "CustStatus")]
            public string CustStatus { get; set; }

            [XmlElement(ElementName = "IsNRE")]
            public string IsNRE { get; set; }

            [XmlElement(ElementName = "PAN")]
            public string PAN { get; set; }

            [XmlElement(ElementName = "Name")]
            public string Name { get; set; }

            /// <summary>
            /// This is the only element name here that starts with a lowercase letter, so only a
            /// firstName element binds and a FirstName element would be ignored. Name is a separate
            /// element, and nothing here joins or splits the name parts.
            /// </summary>
            [XmlElement(ElementName = "firstName")]
            public string firstName { get; set; }

            [XmlElement(ElementName = "MiddleName")]
            public string MiddleName { get; set; }

            [XmlElement(ElementName = "LastName")]
            public string LastName { get; set; }

            /// <summary>
            /// Kept as text in whatever form the bank sends it. No date parsing happens, so an
            /// empty or malformed value is not rejected here.
            /// </summary>
            [XmlElement(ElementName = "BirthDt")]
            public string BirthDt { get; set; }

            [XmlElement(ElementName = "Gender")]
            public string Gender { get; set; }

            [XmlElement(ElementName = "DefaultAddrType")]
            public string DefaultAddrType { get; set; }

            [XmlElement(ElementName = "Occupation")]
            public string Occupation { get; set; }

            [XmlElement(ElementName = "OccupationCode")]
            public string OccupationCode { get; set; }

            [XmlElement(ElementName = "Salutation")]
            public string Salutation { get; set; }

            [XmlElement(ElementName = "PrimarySolId")]
            public string PrimarySolId { get; set; }
        }

        [XmlRoot(ElementName = "RetCustDtls")]
        public class RetCustAddrInfo
        {
            [XmlElement(ElementName = "AddrLine1")]
            public string AddrLine1 { get; set; }

            [XmlElement(ElementName = "AddrLine2")]
            public string AddrLine2 { get; set; }

            [XmlElement(ElementName = "AddrLine3")]
            public string AddrLine3 { get; set; }

            [XmlElement(ElementName = "City")]
            public string City { get; set; }

            [XmlElement(ElementName = "State")]
            public string State { get; set; }

            [XmlElement(ElementName = "Country")]
            public string Country { get; set; }

            [XmlElement(ElementName = "PostalCode")]
            public string PostalCode { get; set; }
        }

        [XmlRoot(ElementName = "RetCustDtls")]
        public class PhoneEmailInfo
        {
            /// <summary>
            /// Only one phone or email entry is mapped per customer, because the property above is
            /// a single object and not a collection.
            /// </summary>
            [XmlElement(ElementName = "PhoneEmailType")]
            public string PhoneEmailType { get; set; }

            [XmlElement(ElementName = "PhoneNum")]
            public string PhoneNum { get; set; }

            [XmlElement(ElementName = "PhoneOrEmail")]
            public string PhoneOrEmail { get; set; }

            [XmlElement(ElementName = "PhoneNumLocalCode")]
            public string PhoneNumLocalCode { get; set; }
        }

        [XmlRoot(ElementName = "RetCustInqRs")]
        public class DemographicDtls
        {
            [XmlElement(ElementName = "MaritalStatus")]
            public string MaritalStatus { get; set; }
        }

        #endregion inner class
    }
}
