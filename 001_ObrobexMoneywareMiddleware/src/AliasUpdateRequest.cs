/*
 * Holds an alias update for a client: identifiers, alias type, alias name, sequence number and
 * language. Because of the field defaults, new AliasUpdateRequest() gives SequenceNo 1, AliasType
 * "", LangID "" and TrackingId null, while UCC, CountryCode, AliasName and ReferenceId are also
 * null.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class AliasUpdateRequest : BaseRequest
    {
        private string Alias_Type = string.Empty;
        private int SeqNo = 1;
        private string Lang_Id = string.Empty;
        /// <summary>
        /// new Guid() does not generate a fresh value, so every instance has the same Id until a
        /// caller sets one.
        /// </summary>
        private Guid id = new Guid();
        private string tracking_id;

        public Guid Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string TrackingId
        {
            get
            {
                return tracking_id;
            }

            set
            {
                tracking_id = value;
            }
        }
      
        public string UCC { get; set; }
        public string CountryCode { get; set; }
        public string AliasType
        {
            get
            {
                return Alias_Type;
            }

            set
            {
                Alias_Type = value;
            }
        }

        public string AliasName { get; set; }
        /// <summary>
        /// Any int is accepted, including 0 or negative values; only the initial value is fixed at
        /// 1.
        /// </summary>
        public int SequenceNo
        {
            get
            {
                return SeqNo;
            }

            set
            {
                SeqNo = value;
            }
        }
        public string LangID
        {
            get
            {
                return Lang_Id;
            }

            set
            {
                Lang_Id = value;
            }
        }
        public string ReferenceId { get; set; }
    }
}
