/*
 * Requests the SIP instalments falling due between two dates; the reply lists one
 * NSEReturn_message per instalment, with UCC, client name, registration number, frequency, amount
 * and due date, plus a return code and status.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    public class NSESIPINSTDUEREPORTRequest : BaseRequest
    {
        [XmlElement(ElementName = "from_date")]
        public string from_date { get; set; }
        [XmlElement(ElementName = "to_date")]
        public string to_date { get; set; }
    }
    /// <summary>
    /// return_code and response_status are separate strings; neither is derived from the list.
    /// </summary>
    public class NSESIPINSTDUEREPORTResponse : BaseResponse
    {
        public IList<NSEReturn_message> Return_Messages { get; set; }
        public string return_code { get; set; }
        public string response_status { get; set; }
    }
    [XmlRoot(ElementName = "NSEReturn_msg")]
    public class NSEReturn_message
    {
        [XmlElement(ElementName = "UCC")]
        public string UCC { get; set; }
        [XmlElement(ElementName = "client_name")]
        public string client_name { get; set; }
        [XmlElement(ElementName = "sip_reg_number")]
        public string sip_reg_number { get; set; }
        [XmlElement(ElementName = "frequency_type")]
        public string frequency_type { get; set; }
        /// <summary>
        /// Amounts and dates arrive as strings, so totals or sorting need parsing by the caller.
        /// </summary>
        [XmlElement(ElementName = "installment_amt")]
        public string installment_amt { get; set; }
        [XmlElement(ElementName = "due_date")]
        public string due_date { get; set; }
    }
}
