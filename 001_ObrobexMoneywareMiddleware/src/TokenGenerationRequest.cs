/*
 * Token request that adds a scope, client credentials, a unique id and an org id to the base
 * request, under lowercase property names.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Obrobex.Moneyware.Middleware
{
    #region MANAGEMENT_TOKEN_GENERATION

    public class TokenGenerationRequest : BaseRequest
    {
        public string scope { get; set; }

        public string client_id { get; set; }

        public string client_secret { get; set; }

        public string uniqueid { get; set; }

        public string orgid { get; set; }
    }

    #endregion MANAGEMENT_TOKEN_GENERATION
}
