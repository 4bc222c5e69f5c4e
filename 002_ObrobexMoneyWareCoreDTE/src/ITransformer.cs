/*
 * Declares the single method transformers expose: turn named source values into one result.
 */
using System.Collections.Generic;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a Transformer interface
    /// </summary>
    public interface ITransformer
    {
        object GetTransformedValue(Dictionary<string, object> sourceValue);
    }
}
