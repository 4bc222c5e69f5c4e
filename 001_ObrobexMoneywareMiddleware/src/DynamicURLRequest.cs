/*
 * Holds two request types. One passes an opaque JSON string through to a dynamic URL service. The
 * other asks for a client's details by UCC, client code, bank account number and signature id.
 */
using System;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents a default DynamicURL request
    /// </summary>
    [XmlRoot(ElementName = "DynamicURLRequest")]
    public class DynamicURLRequest : BaseRequest
    {

        #region Public Properties
        /// <summary>
        /// Gets or sets the JSON of the DynamicURL service request
        /// </summary>
        public String requestJson
        {
            get;
            set;
        }
        #endregion

    }

    [XmlRoot(ElementName = "ClientDetailsRequest")]
    public class ClientDetailsRequest : BaseRequest
    {
        [XmlElement(ElementName = "UCC")]
        public string UCC { get; set; }
        [XmlElement(ElementName = "ClientCode")]
        public string ClientCode { get; set; }
        [XmlElement(ElementName = "BankAccountNumber")]
        public string BankAccountNumber { get; set; }
        /// <summary>
        /// A value type, so an unset id is 0 and is always written to the XML.
        /// </summary>
        [XmlElement(ElementName = "SignatureId")]
        public int SignatureId { get; set; }
    }
}
