using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Bank Balance Recon API Response Model
    /// </summary>
    /// 

    public class BankBalanceReconResponse : BaseResponse
    {

    }
}
