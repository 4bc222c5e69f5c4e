/*
 * The orders that the equity and fund order requests carry.
 */
namespace Obrobex.MoneyWare.Core.SwiftEngine.Model.Message.MT300
{
    public class Order
    {
    }

    public class PrimaryMarketOrder
    {
    }
}
