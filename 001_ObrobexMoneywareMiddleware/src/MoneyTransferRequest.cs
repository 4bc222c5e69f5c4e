/*
 * Request for a money transfer, serialized under an XferTrnAddRequest root. It carries the nested
 * XferTrnAddRq transfer message and its custom data, plus flat fields for amounts, accounts,
 * references and signing or encryption details.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Money Transfer API Request Model
    /// </summary>
    /// 

    [XmlRoot(ElementName = "XferTrnAddRequest")]
    public class MoneyTransferRequest : BaseRequest
    {

        [XmlElement(ElementName = "XferTrnAddRq")]
        public XferTrnAddRq XferTrnAddRq { get; set; }
        [XmlElement(ElementName = "XferTrnAdd_CustomData")]
        public XferTrnAdd_CustomData XferTrnAdd_CustomData { get; set; }
        /// <summary>
        /// Properties without an XmlElement attribute are still serialized by XmlSerializer, as
        /// elements named after the property.
        /// </summary>
        public string Amount { get; set; }
        public string BankCode { get; set; }
        public string BranchCode { get; set; }
        public string CreditAccount { get; set; }
        public string DebitAccount { get; set; }
        public string Narration { get; set; }
        public string ReconReferenceNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string TransactionType { get; set; }
        public string REQUEST { get; set; }
        public string DigiSign { get; set; }
        public string IsEncrypted { get; set; }
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text.
        /// </summary>
        public byte[] SecreteKey { get; set; }

    }
}
