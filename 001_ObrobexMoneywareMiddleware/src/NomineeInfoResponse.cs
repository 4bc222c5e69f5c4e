/*
 * Nominee reply with an account code, tax id, two addresses, branch and first name; PrimaryDOB
 * here is a string, not a date.
 */
namespace Obrobex.Moneyware.Middleware
{
    #region NomineeInfoResponse

    public class NomineeInfoResponse : BaseResponse
    {
        public string ActCode { get; set; }
        public string TaxID { get; set; }
        public string PrimaryAddress { get; set; }
        public string SecondaryAddress { get; set; }
        public string CustomerBranch { get; set; }
        public string PrimaryDOB { get; set; }
        public string FirstName { get; set; }
    }

    #endregion NomineeInfoResponse
}
