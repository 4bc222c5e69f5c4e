namespace Obrobex.MoneyWare.Core.DTE
{
}
