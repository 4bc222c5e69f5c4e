/*
 * Describes an API call by identifier, table name and schema. Query pairs sit in a List rather
 * than a dictionary, so duplicate keys are kept in order.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class ValueResearchRequest : BaseRequest
    {
        public List<QueryItem> QueryList { get; set; }

        public string ApiIdentifier { get; set; }

        public string TableName { get; set; }

        public string TableSchema { get; set; }
    }

    public class QueryItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
