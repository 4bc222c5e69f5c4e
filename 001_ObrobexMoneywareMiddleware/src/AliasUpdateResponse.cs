/*
 * Adds a list of error code and description pairs to the base response; the list is null until
 * assigned.
 */
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class AliasUpdateResponse : BaseResponse
    {
        public IList<ErrorDetails> ErrorDetails { get; set; }

    }
}
