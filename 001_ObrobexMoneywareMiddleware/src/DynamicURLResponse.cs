/*
 * Reply from the dynamic URL service, carrying its result as one raw JSON string that this class
 * does not parse.
 */
using System;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Represents a default DynamicURL response
    /// </summary>
    [XmlRoot(ElementName = "DynamicURLResponse")]
    public class DynamicURLResponse : BaseResponse
    {
        /// <summary>
        /// Gets or sets the JSON of the DynamicURL service response
        /// </summary>
        public String responseJson
        {
            get;
            set;
        }
    }
}
