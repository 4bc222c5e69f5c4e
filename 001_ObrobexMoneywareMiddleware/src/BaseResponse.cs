/*
 * A common response envelope that ManagementFeesResponse and BankBalanceReconciliationResponse
 * extend with their result lists. It carries status, description, a service return code, an
 * internal-failure flag and a transaction id.
 */
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// It has no constructor or defaults of its own: Status holds the default value of StatusType,
    /// and the strings stay null until set.
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// Operation status of the request
        /// </summary>
        public StatusType Status { get; set; }

        /// <summary>
        /// Description of the request operation
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Banks service return code for client integration level handlings
        /// </summary>
        public string service_return_code { get; set; }

        /// <summary>
        /// Flag to indicate whether the errorness occured within the bank or the bank client
        /// </summary>
        public bool InternalFailure { get; set; }

        /// <summary>
        /// Find this Id back to gather the dataset of the trace information to find more
        /// details about exceptions and logging
        /// </summary>
        public string TransactionId { get; set; }

       

    }
}
