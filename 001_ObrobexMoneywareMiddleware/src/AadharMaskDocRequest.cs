/*
 * Carries an identity document to be masked, together with the client code and the file name. Each
 * backing field starts as an empty string, so a new request returns "" for all three until they
 * are set.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class AadharMaskDocRequest : BaseRequest
    {
        /// <summary>
        /// Setters store the value as given, so assigning null replaces the empty default and later
        /// reads return null.
        /// </summary>
        private string _clientcode = string.Empty;
        private string _unMaskedAadharDoc = string.Empty;
        private string _fileName = string.Empty;

        public string ClientCode
        {
            get
            {
                return _clientcode;
            }

            set
            {
                _clientcode = value;
            }
        }

        /// <summary>
        /// Gets or sets the unmasked aadhar document.
        /// </summary>
        /// <value>
        /// The unmasked aadhar document.
        /// </value>
        public string UnMaskedAadharDoc
        {
            get
            {
                return _unMaskedAadharDoc;
            }

            set
            {
                _unMaskedAadharDoc = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName
        {
            get
            {
                return _fileName;
            }

            set
            {
                _fileName = value;
            }
        }
    }
}
