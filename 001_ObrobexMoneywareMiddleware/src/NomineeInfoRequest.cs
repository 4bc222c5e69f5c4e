/*
 * Declares an identity-document record with optional issue and expiry dates, and a nominee request
 * that adds an account id and the PvtDataField125 string to the base request.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    #region NomineeInfoRequest

    public class IdentityDetails
    {
        public string IDType { get; set; }
        public string IDNumber { get; set; }
        public Nullable<DateTime> DateOfIssue { get; set; }
        public string Issuer { get; set; }
        public Nullable<DateTime> DateOfExpiry { get; set; }
        public string PlaceOfIssue { get; set; }
    }

    public class NomineeInfoRequest : BaseRequest
    {
        public string AccountId { get; set; }

        public string PvtDataField125 { get; set; }
    }

    #endregion NomineeInfoRequest
}
