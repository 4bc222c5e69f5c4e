/*
 * Types for a unit of work: BeginTransactionResponse returns a TransactionIdentifier string, and
 * the status request names an APIId. The begin, commit and rollback requests add nothing to
 * BaseRequest, and among the responses only BeginTransactionResponse adds a member.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class TransactionStatusRequest : BaseRequest
    {
        public string APIId { get; set; } 
    }

    public class TransactionStatusResponse : BaseResponse
    {
        #region TransactionStatusRequest

        #endregion
    }

    public class RollbackTransactionResponse : BaseResponse
    {
    }

    public class RollbackTransactionRequest : BaseRequest
    {
    }

    public class CommitTransactionResponse : BaseResponse
    {
    }

    public class CommitTransactionRequest : BaseRequest
    {
    }

    public class BeginTransactionResponse : BaseResponse
    {
        #region BeginTransactionResponse


        public string TransactionIdentifier { get; set; }
        #endregion
    }

    public class BeginTransactionRequest : BaseRequest
    {

    }
}
