/*
 * Holds one mandate image upload: mandate and client identifiers, credentials, file name and type,
 * and the file content in either text or byte form.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEBankMandateImageUpload : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequestDetail { get; set; }
        public string Flag { get; set; }

        public string MandateId { get; set; }
        public string MandateType { get; set; }
        public string EncryptedPassword { get; set; }

        public string MemberCode { get; set; }

        public string ClientCode { get; set; }

        public string FileName { get; set; } 
        public string DocumentType { get; set; } 


        /// <summary>
        /// pFileBytes (text) and biteArray (bytes) are independent properties, so setting one does
        /// not fill the other.
        /// </summary>
        public string pFileBytes { get; set; }
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }

        public byte[] biteArray { get; set; }




    }
  
}
