/*
 * Carries client import and synchronisation data: an import request holds a client UCC, BO code
 * and client type, and its response returns a list of Client records together with a list of
 * nested ImportClientResponse objects.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    #region ImportClientRequest
    public class ImportClientRequest : BaseRequest
    {
        public string ClientUCC { get; set; }
        public string BOCode { get; set; }
        public string ClientType { get; set; }
    }
    #endregion

    #region ImportClientResponse
    public class ImportClientResponse : BaseResponse
    {
        public IList<Client> Clients { get; set; }
        public IList<ImportClientResponse> clientResponse { get; set; }
    }
    #endregion


    #region SynchronizeClientRequest
    public class SynchronizeClientRequest<T> : BaseRequest
    {
        public List<T> Clients { get; set; }
    }
    #endregion

    #region SynchronizeClientResponse
    public class SynchronizeClientResponse : BaseResponse
    {
    }
    #endregion
}
