/*
 * Request and response types for SWIFT traffic: an acknowledgement message, an export of entity
 * objects answered by lists of export and validation errors, and an import chosen by a numeric id
 * that returns an ImportLog.
 */
using System.Collections.Generic;
using Obrobex.MoneyWare.Core.DTE;
using Obrobex.MoneyWare.Core.SwiftEngine.OutputEntity;

namespace Obrobex.Moneyware.Middleware
{
    public class SwiftAckRequest : BaseRequest
    {
        public string SwiftAcknowlegementMessage { get; set; }
    }
    
    public class SwiftExportRequest : UEPHPSRequestHeader
    {
        #region SwiftExportRequest
        /// <summary>
        /// Entities are typed as object, so each one has to be cast before use; when Json.NET fills
        /// these slots, JSON objects arrive as JObject values.
        /// </summary>
        public  List<object> SwiftEntities  { get; set; }
        public string IntegrationType { get; set; }
        public string APIKeyForMap { get; set; }
        #endregion
    }


    public class SwiftExportResponse : BaseResponse
    {
        #region SwiftExportResponse
        public IList<ExportError> ExportErrors { get; set; }

        public IList<ValidationError> ValidationErrors { get; set; }
        #endregion
    }

    public class SwiftImportRequest : BaseRequest
    {
        public long ImportId { get; set; }

    }

    public class SwiftImportResponse : BaseResponse
    {
        public ImportFileLog ImportLog { get; set; }
    }
}
