/*
 * Holds one document upload for a client: user and member identifiers, encrypted password, file
 * name, document type, and the file content as text or bytes.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class BSEImageUpload : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequestDetail { get; set; }
        public string Flag { get; set; }

        public string UserId { get; set; }
        public string EncryptedPassword { get; set; }
        public string MemberCode { get; set; }

        public string ClientCode { get; set; }

        public string FileName { get; set; } 
        public string DocumentType { get; set; } 


        /// <summary>
        /// As in the mandate upload, pFileBytes and biteArray are separate, and nothing here keeps
        /// them in step.
        /// </summary>
        public string pFileBytes { get; set; }
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }

        public byte[] biteArray { get; set; }




    }
}
