/*
 * An abstract envelope shared by request types such as ManagementFeesRequest and
 * BankBalanceReconciliationRequest. It holds caller and channel details, credentials in several
 * forms, transaction identifiers, interface and host data, and a header dictionary. Each instance
 * fixes its TransactionReference when it is created, while every other value is left for callers
 * to set.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public abstract class BaseRequest
    {
        /// <summary>
        /// Fixed per instance at construction as FMS followed by the UTC day, month, year, 24-hour
        /// hour, minutes, seconds and milliseconds. A UTC time of 14:05:09.123 adds 140509123 after
        /// the date digits.
        /// </summary>
        string transactionReference = string.Format("FMS{0}", DateTime.UtcNow.ToString("ddMMyyyyHHmmssfff"));
        string ipAddress = string.Empty;
        /// <summary>
        /// Starts empty so headers can be added straight away, and the RequestHeaders setter can
        /// swap in another dictionary.
        /// </summary>
        Dictionary<string, object> requestHeaders = new Dictionary<string, object>();

        public string RequestedBy { get; set; }
        /// <summary>
        /// Nothing here fills this in, so it keeps default(DateTime) unless a caller sets it.
        /// </summary>
        public DateTime RequestedOn { get; set; }
        public ChannelType Channel { get; set; }

        /// <summary>
        /// It is returning a string that is a description of the current channel.
        /// </summary>
        /// <returns>
        /// A string.
        /// </returns>
        public string GetChannelDescription()
        {
            // The starting value is also the fallback, so an enum value not listed below also
            // returns None.
            string channelDescription = "None";

            switch (Channel)
            {
                case ChannelType.Analytics:
                    channelDescription = "Analytics";
                    break;
                case ChannelType.ClientPortal:
                    channelDescription = "ClientPortal";
                    break;
                case ChannelType.Custoday:
                    channelDescription = "Custoday";
                    break;
                case ChannelType.Fundware:
                    channelDescription = "Fundware";
                    break;
                case ChannelType.Integra:
                    channelDescription = "Integra";
                    break;
                case ChannelType.Vantage:
                    channelDescription = "Vantage";
                    break;
                case ChannelType.External:
                    channelDescription = "External";
                    break;
                case ChannelType.None:
                    channelDescription = "None";
                    break;
            }

            return channelDescription;
        }

        public string AuthenticationInfo { get; set; }

        /// <summary>
        /// Read-only, so callers can read the generated reference but cannot replace it;
        /// TransactionId is a separate value that can be set.
        /// </summary>
        public string TransactionReference { get { return transactionReference; } }
        public string TransactionId { get; set; }

        public string InterFaceType { get; set; }
        public string InterfaceIdentifier { get; set; }
        public string IpAddress { get; set; }
        public string HostName { get; set; }
        /// <summary>
        /// Web Api User Name 
        /// 1. This is will be used in client credential validation
        /// 2. Please make sure this field is not serialized when logging / tracing or any in operation trace
        /// </summary>
        public string BaseUsername { get; set; }
        /// <summary>
        /// Web Api Password 
        /// 1. This is will be used in client credential validation
        /// 2. Please make sure this field is not serialized when logging / tracing or any in operation trace
        /// </summary>
        public string BasePassword { get; set; }

        /// <summary>
        /// These are for 2/3 Leg security model with generic ids and personal ids with 
        /// secrets
        /// UniqueId 
        ///    1. User Id / Bussiness Entity id (Client Id) / Application Id / Master Id
        /// Access Token 
        ///    1. User Password / Bussiness Entity Secret / 
        ///    2. Please make sure this field is not serialized when logging / tracing or any in operation trace
        /// </summary>
        public string UniqueId { get; set; }
        public string AccessToken { get; set; }

        // Headers travel beside the body, so XmlSerializer (which cannot write a dictionary) leaves them out.
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, object> RequestHeaders
        {
            get { return requestHeaders; }
            set { requestHeaders = value; }
        }
    }
}
