/*
 * Carries the caller's name, which XmlSerializer writes and reads as a From element.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class CallDetails
    {
        #region Public Properties

        /// <summary>
        /// The From element calling the webservice
        /// </summary>
        [XmlElement("From")]
        public string From { get; set; }

        #endregion Public Properties
    }
}
