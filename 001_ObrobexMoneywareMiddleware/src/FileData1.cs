/*
 * Defines three data contracts for file transfer. FileData1 holds a client document with bytes,
 * FileData2 a mandate image with bytes, and FileData3 the same mandate image with its content as a
 * string. Each property is a DataMember with no Name, Order or IsRequired, so element names equal
 * property names, members are written in alphabetical order, and any missing member reads back as
 * null.
 */
using System.Runtime.Serialization;

namespace Obrobex.Moneyware.Middleware
{
     /// <summary>
     /// The contract sets no Name or Namespace, so the class name and its CLR namespace form the
     /// wire identity; renaming the class or moving the namespace changes what peers see.
     /// </summary>
     [System.Runtime.Serialization.DataContractAttribute()]
    public class FileData1
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptedPassword { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Flag { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName { get; set; }
        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text inside the element. A null
        /// array is written as a nil element, because EmitDefaultValue is left at true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] pFileBytes { get; set; }

    }
[System.Runtime.Serialization.DataContractAttribute()]
    public class FileData2
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MandateId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MandateType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptedPassword { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Flag { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filler1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filler2 { get; set; }
        /// <summary>
        /// This has the same member name and byte array type as in FileData1, so content built for
        /// one shape fits the other's pFileBytes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] pFileBytes { get; set; }

    }
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FileData3
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MandateId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MandateType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptedPassword { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Flag { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filler1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filler2 { get; set; }
        /// <summary>
        /// Here the content is a string, so the caller supplies it already encoded as text, and the
        /// serializer writes it unchanged instead of converting bytes to base64.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pFileBytes { get; set; }

    }

}
