/*
 * Shapes SWP and STP registrations. Each detail wrapper pairs one BSEPasswordRequestDetail with a
 * list of item requests, so several registrations can travel with one credential block. Every item
 * is itself a BaseRequest and also repeats UserId, PasswordKey, Flag and Param as strings, so
 * per-item values sit alongside the wrapper's credentials. All amounts, counts and dates are text,
 * with no parsing here.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BSESWPRegistrationRequest : BaseRequest
    {
        public string ClientCode { get; set; }
        public string BseSchemeCode { get; set; }
        public string TransactionMode { get; set; }
        public string FolioNumber { get; set; }
        public string InternalRefNumber { get; set; }
        public string StartDate { get; set; }
        public string NumberOfWithdrawls { get; set; }
        public string FrequencyType { get; set; }

        /// <summary>
        /// InstallmentAmount and InstallmentUnits are both plain strings and can both be set at
        /// once; this class does not make them exclusive.
        /// </summary>
        public string InstallmentAmount { get; set; }

        public string InstallmentUnits { get; set; }
        public string FirstOrderToday { get; set; }
        public string SubBrokerCode { get; set; }
        public string EUINDeclaration { get; set; }
        public string EUINNumber { get; set; }
        public string Remarks { get; set; }
        public string SubBrokerARN { get; set; }
        public string UserId { get; set; }
        public string PasswordKey { get; set; }
        public string Flag { get; set; }
        public string Param { get; set; }

    }
    public class BSESWPRegistrationRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        /// <summary>
        /// Declared as IList, so callers can pass an array or a List; the property is null until
        /// set.
        /// </summary>
        public IList<BSESWPRegistrationRequest> BSESWPRegistrationRequestList { get; set; }

    }
    public class BSESTPRegistrationRequestDetail : BaseRequest
    {
        public BSEPasswordRequestDetail BSEPasswordRequest { get; set; }
        public IList<BSESTPRegistrationRequest> BSESTPRegistrationRequestList { get; set; }

    }
    public class BSESTPRegistrationRequest : BaseRequest
    {
        public string ClientCode { get; set; }
        public string FromBseSchemeCode { get; set; }
        /// <summary>
        /// The from and to scheme codes name both ends of the transfer; nothing here checks that
        /// they differ.
        /// </summary>
        public string ToBseSchemeCode { get; set; }
        public string BuySellType { get; set; }
        public string TransactionMode { get; set; }
        public string FolioNumber { get; set; }
        public string InternalRefNumber { get; set; }
        public string StartDate { get; set; }
        public string FrequencyType { get; set; }
        public string NoOfTransfers { get; set; }

        public string InstallmentAmount { get; set; }
        public string FirstOrderToday { get; set; }
        public string SubBrokerCode { get; set; }
        public string EUINDeclaration { get; set; }
        public string EUINNumber { get; set; }
        public string Remarks { get; set; }
        public string SubBrokerARN { get; set; }
        public string UserId { get; set; }
        public string PasswordKey { get; set; }
        public string Flag { get; set; }
        public string Param { get; set; }
        /// <summary>
        /// Spelled Installmentunits here but InstallmentUnits on the SWP item, so mapping code that
        /// works by name must match each casing exactly.
        /// </summary>
        public string Installmentunits { get; set; }
    }
}
