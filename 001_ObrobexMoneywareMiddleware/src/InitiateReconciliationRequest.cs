/*
 * Asks for a reconciliation run with a mode string and a force-post switch, and builds its file
 * key from the local date.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class InitiateReconciliationRequest : BaseRequest
    {
        /// <summary>
        /// The key is recomputed on every read from DateTime.Now: an 8-character fixed prefix, the
        /// date as ddMMyy (six digits) and a fixed 5-character suffix, 19 characters in all. With
        /// no setter, incoming data cannot set it. Every request built on the same local day gets
        /// the same key, and two reads either side of midnight differ.
        /// </summary>
        public string Filekey
        {
            get
            {
                string todayDate = DateTime.Now.ToString("ddMMyy");
                return "FMSTHEXT" + todayDate + "00001";
            }
        }
        public string Mode { get; set; }
        public bool ForcePost { get; set; }
    }
}
