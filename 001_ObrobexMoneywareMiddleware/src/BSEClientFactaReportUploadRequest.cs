/*
 * Carries one client's report record for upload, mostly as fixed-name strings, ending with the
 * user, password and key fields also found on the other exchange records. Batches of these sit in
 * BSEClientFactaReportUploadDetails.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEClientFactaReportUploadRequest : BaseRequest
    {
        /// <summary>
        /// The identity fields run from PAN_RP to SP_NAME. DOB is plain text, so its format is
        /// whatever the caller supplies, and nothing here checks it.
        /// </summary>
        public string PAN_RP { get; set; }
        public string PEKRN { get; set; }
        public string INV_NAME { get; set; }
        public string DOB { get; set; }
        public string FR_NAME { get; set; }
        public string SP_NAME { get; set; }
        public string TAX_STATUS { get; set; }
        public string DATA_SRC { get; set; }
        public string ADDR_TYPE { get; set; }
        public string PO_BIR_INC { get; set; }
        public string CO_BIR_INC { get; set; }
        /// <summary>
        /// Four numbered slots, each a TAX_RES, TPIN and ID_TYPE triple. Under XmlSerializer, null
        /// strings are omitted, so unused slots produce no elements.
        /// </summary>
        public string TAX_RES1 { get; set; }
        public string TPIN1 { get; set; }
        public string ID1_TYPE { get; set; }
        public string TAX_RES2 { get; set; }
        public string TPIN2 { get; set; }
        public string ID2_TYPE { get; set; }
        public string TAX_RES3 { get; set; }
        public string TPIN3 { get; set; }
        public string ID3_TYPE { get; set; }
        public string TAX_RES4 { get; set; }
        public string TPIN4 { get; set; }
        public string ID4_TYPE { get; set; }
        public string SRCE_WEALT { get; set; }
        public string CORP_SERVS { get; set; }
        public string INC_SLAB { get; set; }
        /// <summary>
        /// The only non-string field. A double defaults to 0, so an unset net worth and a real zero
        /// look the same. NW_DATE beside it is text.
        /// </summary>
        public Double NET_WORTH { get; set; }
        public string NW_DATE { get; set; }
        public string PEP_FLAG { get; set; }
        public string OCC_CODE { get; set; }
        public string OCC_TYPE { get; set; }
        public string EXEMP_CODE { get; set; }
        public string FFI_DRNFE { get; set; }
        public string GIIN_NO { get; set; }
        public string SPR_ENTITY { get; set; }
        public string GIIN_NA { get; set; }
        public string GIIN_EXEMC { get; set; }
        public string NFFE_CATG { get; set; }
        public string ACT_NFE_SC { get; set; }
        public string NATURE_BUS { get; set; }
        public string REL_LISTED { get; set; }
        public string EXCH_NAME { get; set; }
        /// <summary>
        /// Only one set of UBO_ fields follows, so a record holds at most one such entry whatever
        /// UBO_COUNT says. UBO_COUNT and UBO_HOL_PC are strings, not numbers.
        /// </summary>
        public string UBO_APPL { get; set; }
        public string UBO_COUNT { get; set; }
        public string UBO_NAME { get; set; }
        public string UBO_PAN { get; set; }
        public string UBO_NATION { get; set; }
        public string UBO_ADD1 { get; set; }
        public string UBO_ADD2 { get; set; }
        public string UBO_ADD3 { get; set; }
        public string UBO_CITY { get; set; }
        public string UBO_PIN { get; set; }
        public string UBO_STATE { get; set; }
        public string UBO_CNTRY { get; set; }
        public string UBO_ADD_TY { get; set; }
        public string UBO_CTR { get; set; }
        public string UBO_TIN { get; set; }
        public string UBO_ID_TY { get; set; }
        public string UBO_COB { get; set; }
        public string UBO_DOB { get; set; }
        public string UBO_GENDER { get; set; }
        public string UBO_FR_NAM { get; set; }
        public string UBO_OCC { get; set; }
        public string UBO_OCC_TY { get; set; }
        public string UBO_TEL { get; set; }
        public string UBO_MOBILE { get; set; }
        public string UBO_CODE { get; set; }
        public string UBO_HOL_PC { get; set; }
        public string SDF_FLAG { get; set; }
        public string UBO_DF { get; set; }
        public string AADHAAR_RP { get; set; }
        public string NEW_CHANGE { get; set; }
        public string LOG_NAME { get; set; }
        /// <summary>
        /// The filler fields have no rule in this type and are serialized like any other string.
        /// </summary>
        public string FILLER1 { get; set; }
        public string FILLER2 { get; set; }
        /// <summary>
        /// These fields repeat on every record, in addition to the BSEPasswordRequestDetail held by
        /// the batch wrapper.
        /// </summary>
        public string Flag { get; set; }
        public string UserId { get; set; }
        public string MemberId { get; set; }
        public string EncryptedPassword { get; set; }
        public string PasswordKey { get; set; }
    }
}
