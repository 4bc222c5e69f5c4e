/*
 * Holds one joint account holder as plain strings, with a JT_Sr_No field beside serialNo and no
 * XML attributes.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class JointHolderRecord
    {
        public string serialNo { get; set; }
        public string JT_Sr_No { get; set; }
        public string JT_Type { get; set; }
        public string JT_Name { get; set; }
        public string cust_id { get; set; }
    }
}
