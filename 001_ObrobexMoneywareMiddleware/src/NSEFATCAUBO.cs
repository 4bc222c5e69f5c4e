/*
 * Describes one ultimate beneficial owner for a FATCA declaration: address, identity, birth and
 * citizenship details, tax residency, holding share and contact numbers.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEFATCAUBO
    {
        /// <summary>
        /// With no XML attributes, each property name is also its serialized name, so renaming one,
        /// misspellings included, changes the wire format.
        /// </summary>
        public string ubo_add1 { get; set; }
        public string ubo_add2 { get; set; }
        public string ubo_add3 { get; set; }
        public string ubo_applicable { get; set; }
        public string ubo_master_codes { get; set; }
        public string ubo_pan_no { get; set; }
        public string ubo_name { get; set; }
        public string ubo_country_tax_residency { get; set; }
        public string ubo_cob { get; set; }
        public string ubo_cocn { get; set; }
        public string ubo_country { get; set; }
        public string ubo_declartion { get; set; }
        public string ubo_dob { get; set; }
        public string ubo_father_nam { get; set; }
        public string ubo_gender { get; set; }
        /// <summary>
        /// The holding percentage, like the birth date, is a plain string; no range or format is
        /// checked here.
        /// </summary>
        public string ubo_holding_perc { get; set; }
        public string ubo_occ_code { get; set; }
        public string ubo_tel_no { get; set; }
        public string ubo_mobile { get; set; }
        public string ubo_pincode { get; set; }
        public string ubo_city { get; set; }
        public string ubo_state { get; set; }
        public string ubo_add_type { get; set; }
        public string ubo_id_type { get; set; }
        public string ubo_tin_no { get; set; }
    }
}
