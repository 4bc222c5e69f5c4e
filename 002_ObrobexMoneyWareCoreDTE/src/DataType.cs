/*
 * Lists the data types a field can have; the validators and dependency here report Text or
 * Numeric.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Enum to define Data type of each Dte field
    /// </summary>
    public enum DataType
    {
        Text,
        Numeric,
        Date,
        Boolean,
        Enum,
        Collection,
        Class,
        Aggregator
    }

}
