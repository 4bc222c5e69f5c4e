using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// The <see cref="UACUserAuthorizeWithApiRequestDetails"/> class contains properties that are
    /// used as request data for the UAC user authorization
    /// </summary>
    [XmlRoot(ElementName = "UACUserAuthorizeWithApiRequestDetails")]
    public class UACUserAuthorizeWithApiRequestDetails : BaseRequest
    {
        /// <summary>
        /// Gets or sets the user name
        /// </summary> 
        /// <value>
        /// The user name
        /// </value>
        [XmlElement(ElementName = "Uid")]
        public string Uid { get; set; }

        /// <summary>
        /// Gets or sets the password 
        /// </summary>        
        [XmlElement(ElementName = "Pwd")]
        public string Pwd { get; set; }

        /// <summary>
        /// Gets or sets the application  code 
        /// </summary>        
        [XmlElement(ElementName = "AppCode")]
        public string AppCode { get; set; }
    }

    /// <summary>
    /// The <see cref="UACUserAuthorizeWithApiResponseDetails"/> class contains properties that are
    /// used as response data of the UAC user authorization of the logged in user
    /// </summary>
    public class UACUserAuthorizeWithApiResponseDetails : BaseResponse
    {
        /// <summary>
        /// Gets or sets the UAC user login  Status Code
        /// </summary>
        /// <value>
        /// The  Status Code
        /// </value>
        [XmlElement(ElementName = "StatusCode")]
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the  UAC user login  session Id
        /// </summary>
        /// <value>
        /// The user login  session Id
        /// </value>
        [XmlElement(ElementName = "SessionId")]
        public string SessionId { get; set; }
    }
}
