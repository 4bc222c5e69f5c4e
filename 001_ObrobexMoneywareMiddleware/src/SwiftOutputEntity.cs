/*
 * The errors that a SWIFT export answers with.
 */
namespace Obrobex.MoneyWare.Core.SwiftEngine.OutputEntity
{
    public class ExportError
    {
    }

    public class ValidationError
    {
    }
}
