/*
 * Declares shared enumerations for sort order, reporting and OTP channels, statuses, order kinds
 * and integration modes. Members without explicit values are numbered from 0 in the order they are
 * declared.
 */
using System.ComponentModel;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Values start at 1, so default(SortOrder) is 0, which matches no member. The Description
    /// attributes give display text that can be read through System.ComponentModel.
    /// </summary>
    public enum SortOrder
    {
        [Description("Ascending")]
        Ascending = 1,

        [Description("Descending")]
        Descending = 2,
    }

    public enum ReportingPreference
    {
        SMS,
        Email,
        BOTH
    }

    public enum OTPType
    {
        SMS,
        Email
    }

    public enum KYCStatus
    {
        Yes,
        No
    }

    public enum ChannelType
    {
        None,
        Integra,
        Fundware,
        ClientPortal,
        Custoday,
        Vantage,
        Analytics,
        External
    }

    public enum DurationType
    {
        Day,
        Month,
        Year
    }

    public enum TransactionType
    {
        Buy,
        Sell,
    }

    /// <summary>
    /// Success is the first member and so the default value, which means a StatusType that was
    /// never set reads as Success.
    /// </summary>
    public enum StatusType
    {
        Success,
        Failed,
        ERROR
    }
    public enum SwiftExportType
    {
        File,
        WebServiceAndIBMMQ
    }

    public enum AddressType
    {
        Primary,
        Secondary,
        None
    }

    public enum OrderType
    {
        Buy,
        Sell,
        Switch
    }

    public enum OrderStatus
    {
        Queued,
        Executed,
        Pending,
        Cancelled,
        PartiallyExecuted,
    }

    /// <summary>
    /// These members have fixed codes, so casting 100 gives Success, 101 gives Fail, and any other
    /// int gives an unnamed value.
    /// </summary>
    public enum BSEStatusCode
    {
        Success = 100,
        Fail = 101
    }

    public enum AllfundOrderType
    {
        Subscription,
        Redemption,
        Switch
    }

    public enum SwiftIntegrationType
    {
        File,
        Message,
        API
    }

    public enum OrderSubType
    {
        SubscriptionByAmount,
        SubscriptionByUnits,
        RedemptionByAmount,
        RedemptionByUnits,
        FullRedemption,
        SwitchByAmount,
        SwitchByUnits
    }
}
