/*
 * Returns the masked document as a string; the backing field starts empty, so an unset response
 * yields "" rather than null.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class AadharMaskDocResponse : BaseResponse
    {
        string _strAadharMaskDoc = string.Empty;

        public string AadharMaskDoc
        {
            get
            {
                return _strAadharMaskDoc;
            }

            set
            {
                _strAadharMaskDoc = value;
            }
        }
    }
}
