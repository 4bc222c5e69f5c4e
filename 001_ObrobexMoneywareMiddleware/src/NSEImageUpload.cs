/*
 * Carries one image upload on BaseRequest: credential and customer fields, a reference and image
 * type, bank account details, and the file name, content and format.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEImageUpload : BaseRequest
    {
        public string Appln_id { get; set; }
        public string Password { get; set; }
        public string BrokCode { get; set; }
        public string ria_code { get; set; }
        public string CustomerID { get; set; }
        public string RefNo { get; set; }
        public string ImageType { get; set; }
        public string AccNo { get; set; }
        public string AccType { get; set; }
        public string IFSC { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Because the content is a string, binary data must be turned into text before it is set
        /// here. ImageFormat and FileName are not checked against it.
        /// </summary>
        public string Image { get; set; }
        public string ImageFormat { get; set; }
        public string BankCode { get; set; }
    }
}
