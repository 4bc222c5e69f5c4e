/*
 * Payment acknowledgement reply: a header with request time and channel, and data with reference
 * number, status and description.
 */
using System;
namespace Obrobex.Moneyware.Middleware
{
    public class UEPHPSResponseHeader
    {
        public DateTime requestDate { get; set; }
        public string channel { get; set; }
    }
    public class UEPHPSResponseData
    {
        /// <summary>
        /// Public fields, not properties; XmlSerializer and Json.NET serialize these too.
        /// </summary>
        public string referenceNum;
        public string status;
        public string statusDescription;
    }
    public class UEPHPSResponse
    {
        public UEPHPSResponseHeader Header { get; set; }
        public UEPHPSResponseData Data { get; set; }
    }
}
