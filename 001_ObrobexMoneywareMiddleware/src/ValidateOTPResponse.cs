/*
 * Returns identity and address fields, a Photo string and the ReferenceId from the request. Every
 * field is text, so dates such as POIDOB and codes such as POApc are not parsed here.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class ValidateOTPResponse : BaseResponse
    {
        #region|-- Properties --|       
        public string POIName { get; set; }

        public string POIDOB { get; set; }

        public string POIGender { get; set; }

        public string POIPhone { get; set; }

        public string POAco { get; set; }

        public string POAvtc { get; set; }

        public string POAsubdist { get; set; }

        public string POAdist { get; set; }

        public string POAstate { get; set; }

        public string POApc { get; set; }

        public string POApo { get; set; }

        public string Photo { get; set; }

        public string ReferenceId { get; set; }

        #endregion

    }
}
