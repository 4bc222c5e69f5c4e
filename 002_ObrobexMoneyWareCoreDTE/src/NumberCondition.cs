/*
 * Lists the comparisons a numeric condition can use, numbered from 0 in declaration order.
 */
using System;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Numeric Condition Enum with all conditions that can be used for numeric
    /// GreaterThan/GreaterThanOrEqualto/LessThan/LessThanOrEqualTo/EqualTo/NotEqualTo/Between/
    /// </summary>
    public enum NumberCondition
    {
        GreaterThan, GreaterThanOrEqualto, LessThan, LessThanOrEqualTo, EqualTo, NotEqualTo, Between
    }
}
