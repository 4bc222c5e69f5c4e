/*
 * Response for a money transfer, serialized under an XferTrnAddResponse root, with error details,
 * transaction and reference numbers, a signature and raw response text.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Money Transfer API Response Model
    /// </summary>
    /// 

    [XmlRoot(ElementName = "XferTrnAddResponse")]
    public class MoneyTransferResponse : BaseResponse
    {

        /// <summary>
        /// Starts as Failed with a placeholder description, so a response never filled from a body
        /// reports failure.
        /// </summary>
        public MoneyTransferResponse()
        {
            Status = StatusType.Failed;
            Description = "Initialized - Before reading response body";
        }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string JournalNumber { get; set; }
        [XmlElement(ElementName = "TrnId")]
        public string TrnId { get; set; }
        public string DATE { get; set; }
        public string CBSReferenceNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string GeneratedReconNumber { get; set; }
        public string DIGISign { get; set; }
        public string Response { get; set; }
    }
}
