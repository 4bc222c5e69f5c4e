/*
 * Pairs an error code with its description, both as plain strings.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class ErrorDetails
    {
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }

    }
}
