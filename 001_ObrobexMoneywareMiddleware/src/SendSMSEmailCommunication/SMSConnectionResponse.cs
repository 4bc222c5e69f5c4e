/*
 * Wraps the raw text reply of an SMS call in responseText, beside the base response fields.
 */
namespace Obrobex.Moneyware.Middleware.SendSMSEmailCommunication
{
    public class SMSConnectionResponse : BaseResponse
    {
        #region|-- Properties --|       

        public string responseText { get; set; }      

        #endregion

    }
}
