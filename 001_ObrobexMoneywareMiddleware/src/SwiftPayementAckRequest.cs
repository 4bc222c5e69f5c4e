/*
 * Builds the payment acknowledgement request: SwiftPayementAckRequest wraps UEPHPSRequest, which
 * pairs a header of message ids, bank, channel and time with the payment data. The data holds
 * references, accounts, sender and receiver BICs, amount, currency, purpose and status.
 */
using Newtonsoft.Json.Linq;
using System;
namespace Obrobex.Moneyware.Middleware
{
    public class SwiftPayementAckRequest : BaseRequest
    {
        public UEPHPSRequest Request { get; set; }        
    }
    public class UEPHPSRequest
    {
        public UEPHPSRequestHeader Header { get; set; }
        public UEPHPSRequestData Data { get; set; }
    }
    public class UEPHPSRequestData
    {
        public string referenceNumber { get; set; }
        public string channelId { get; set; }
        public DateTime receivedDate { get; set; }
        /// <summary>
        /// XmlSerializer writes receivedDate only when this is true; remitAmountSpecified gates
        /// remitAmount the same way, so leaving either false drops the value.
        /// </summary>
        public bool receivedDateSpecified { get; set; }
        public string poNumber { get; set; }
        public string paysysId { get; set; }
        public string serviceId { get; set; }
        public string debtorAccount { get; set; }
        public string creditorAccount { get; set; }
        public decimal remitAmount { get; set; }
        public bool remitAmountSpecified { get; set; }
        public string remitAmountCurrency { get; set; }
        public string senderBic { get; set; }
        public string receiverBic { get; set; }
        public string senderRefNum { get; set; }
        public string purposeCode { get; set; }
        public string status { get; set; }
        public string remarks { get; set; }
    }
    public class UEPHPSRequestHeader:BaseRequest
    {
        /// <summary>
        /// Each read makes a new Guid, so two reads differ; XmlSerializer skips get-only
        /// properties, which leaves these and MessageDateTime to serializers such as Json.NET.
        /// </summary>
        public string GlobalUUID { get { return Convert.ToString(Guid.NewGuid()); } }
        public string RequestUUID { get { return Convert.ToString(Guid.NewGuid()); } }
        public string BankID { get; set; }
        public DateTime MessageDateTime { get { return DateTime.Now; } }
        public string channel { get; set; }
        public string Message { get; set; }
    }
}
