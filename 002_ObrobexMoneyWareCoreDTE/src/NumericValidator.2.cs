using System.Security.Principal;

namespace Obrobex.MoneyWare.Core.DTE
{
}
