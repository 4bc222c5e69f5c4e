/*
 * Lists the numeric when and then checks for dependency rules. The when list also has Between,
 * IsBlank and IsAnyoneof, which have no then counterpart.
 */
using System;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Enum defining the conditional part of the Then condition on the any one of the dependent numeric fields
    /// </summary>
    public enum NumberDependencyThen
    {
        ShouldBeGreaterThan, ShouldBeGreaterThanOrEqualTo, ShouldBeLessThan, ShouldBeLessThanOrEqualTo, ShouldBeEqualTo, ShouldNotBeEqualTo
    }

    /// <summary>
    /// Enum defining the conditional part of the  When condition on the any one of the dependent numeric fields
    /// </summary>
    public enum NumberDependencyWhen
    {
        GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo, EqualTo, NotEqualTo, Between, IsBlank, IsAnyoneof
    }

}
