/*
 * Defines the common result fields shared by responses and the shape of one error entry (code,
 * message, techMessage), which other responses hold singly or in a list.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCBaseResponse
    {
        // 0-Success,1-Failed,2-Error
        public StatusType Status { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// service_return_code is a free string beside Status, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public string service_return_code { get; set; }
        public bool InternalFailure { get; set; }
        public string TransactionId { get; set; }
    }

    public class MFCErrorsRespponse
    {
        public string code { get; set; }
        public string message { get; set; }
        public string techMessage { get; set; }
    }
}
