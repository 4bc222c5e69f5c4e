/*
 * Declares the when and then checks for text dependency rules, and the two sources of a
 * conditional validator's compared value.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// TextDependency Then enum with all conditions defining the conditional part of the Then condition on the any one of the dependenet text fields
    /// </summary>
    public enum TextDependencyThen
    {
        ShouldBeBlank, ShouldNotBeBlank, ShouldBeAnyOneOf, ShouldBeEqualTo, ShouldNotBeEqualTo
    }

    /// <summary>
    /// TextDependecy When enum with all conditions defining the conditional part of the When condition on the  any one of the dependent text fields
    /// </summary>
    public enum TextDependencyWhen
    {
        IsBlank, IsNotBlank, Contains, DoesNotContain, Equals, DoesNotEqual
    }

    /// <summary>
    /// Value, numbered 0, is the default; Field makes NumericValidator read the compared value from
    /// the named field.
    /// </summary>
    public enum ValidationConditionType
    {
        Value , Field

    }



    
}
