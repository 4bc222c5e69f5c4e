/*
 * Holds one investor account record as flat string properties: first-holder identity, tax and KYC
 * details, contact and address data, a bank account, the jh1 and jh2 holder groups, up to three
 * nominee groups, a guardian, and activation, confirmation and bank1 status fields. The class has
 * no base class, constructor or behaviour, so every property stays null until some code sets it.
 * Every value is text, including dates, counts and percentages. Nothing here parses, validates or
 * cross-checks one field against another.
 */
namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Unlike the response types beside it, this class does not derive from BaseResponse, so it
    /// carries only the members declared below. Despite the List in its name, it is a single record
    /// with no collection member.
    /// </summary>
    public class NSEGetIINDetailsResponseList
    {
        public string brok_dlr_code { get; set; }
        public string title { get; set; }
        public string customer_id { get; set; }
        public string investor_name { get; set; }
        /// <summary>
        /// Set on its own; the class computes no property from investor_name or customer_id, so
        /// changing those leaves this value as it was.
        /// </summary>
        public string inv_name_cusid { get; set; }
        public string fh_pan_no { get; set; }
        /// <summary>
        /// Flags such as this are strings rather than bool, so the value supplied is kept as given
        /// and callers must compare text.
        /// </summary>
        public string fh_valid_pan { get; set; }
        public string pan_exem_category { get; set; }
        public string pan_exem_ref_no { get; set; }
        /// <summary>
        /// Dates are plain strings with no format enforced here. Sorting or comparing them needs
        /// parsing first, because text order matches date order only for some formats: "01-02-2000"
        /// sorts before "31-01-1999" although it is the later date.
        /// </summary>
        public string date_of_birth { get; set; }
        public string hold_n_code { get; set; }
        public string hold_nature_desc { get; set; }
        public string tax_status_code { get; set; }
        public string tax_status_desc { get; set; }
        public string kyc_status { get; set; }
        public string occupation_code { get; set; }
        public string occupation_desc { get; set; }
        public string mfu_can { get; set; }
        public string dp_id { get; set; }
        public string father_name { get; set; }
        public string mother_name { get; set; }
        public string trxn_thro { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        /// <summary>
        /// The third property of this address group is spelled addrress3, while the nri_ and
        /// branch_ groups use address3, so code copying between groups must name each property
        /// exactly.
        /// </summary>
        public string addrress3 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string state_name { get; set; }
        /// <summary>
        /// Kept as a string, so leading zeros survive; parsing "012345" to an int would give 12345.
        /// </summary>
        public string pincode { get; set; }
        public string country { get; set; }
        public string country_name { get; set; }
        public string mobile_no { get; set; }
        public string phone_res { get; set; }
        public string phone_off { get; set; }
        public string fax_res { get; set; }
        public string fax_off { get; set; }
        public string email { get; set; }
        public string nri_address1 { get; set; }
        public string nri_address2 { get; set; }
        public string nri_address3 { get; set; }
        public string nri_city { get; set; }
        public string nri_state { get; set; }
        public string nri_pincode { get; set; }
        public string nri_country { get; set; }
        public string bank_name { get; set; }
        /// <summary>
        /// Account numbers stay text for the same reason, and a long digit string can't overflow as
        /// it could in an int.
        /// </summary>
        public string ac_no { get; set; }
        public string ac_type { get; set; }
        public string ifsc_code { get; set; }
        public string branch_name { get; set; }
        public string branch_address1 { get; set; }
        public string branch_address2 { get; set; }
        public string branch_address3 { get; set; }
        public string branch_city { get; set; }
        public string branch_pincode { get; set; }
        public string branch_country { get; set; }
        /// <summary>
        /// Names in the jh1 and jh2 groups mix prefixes, for example joint1_pan_exem_category and
        /// joint2_pan_exem_category beside jh2_pan_exem_ref_no. Each property must therefore be
        /// referenced by its exact name, not built from a pattern.
        /// </summary>
        public string jh1_name { get; set; }
        public string jh1_pan_no { get; set; }
        public string jh1_valid_pan { get; set; }
        public string joint1_pan_exem_category { get; set; }
        public string joint1_pan_exem_ref_no { get; set; }
        public string jh1_dob { get; set; }
        public string jh1_kyc_status { get; set; }
        public string jh1_communication_email { get; set; }
        public string jh1_communication_mobile { get; set; }
        public string jh2_name { get; set; }
        public string jh2_pan_no { get; set; }
        public string jh2_valid_pan { get; set; }
        public string joint2_pan_exem_category { get; set; }
        public string jh2_pan_exem_ref_no { get; set; }
        public string jh2_dob { get; set; }
        public string jh2_kyc_status { get; set; }
        public string jh2_communication_email { get; set; }
        public string jh2_communication_mobile { get; set; }
        /// <summary>
        /// Held as text and not tied to the nom1_ to nom3_ groups; the class neither clears nor
        /// requires any group based on this count.
        /// </summary>
        public string nominee_count { get; set; }
        public string nominee_country { get; set; }
        public string nom1_type { get; set; }
        public string nom1_name { get; set; }
        public string nom1_date_of_birth { get; set; }
        public string nom1_address1 { get; set; }
        public string nom1_address2 { get; set; }
        public string nom1_address3 { get; set; }
        public string nom1_city { get; set; }
        public string nom1_state { get; set; }
        public string nom1_pincode { get; set; }
        public string nom1_country { get; set; }
        public string nom1_relation { get; set; }
        /// <summary>
        /// The three nominee shares are separate strings: nom1_percent, nom2_percent and
        /// nom3_percentage. Nothing checks that they parse or add up, so "60", "30" and "20" are
        /// all kept as set.
        /// </summary>
        public string nom1_percent { get; set; }
        public string nom1_guardian { get; set; }
        public string nom1_guardianpan { get; set; }
        /// <summary>
        /// Nominees 2 and 3 have fewer properties than nominee 1, with no address, city, state,
        /// pincode or country. They use dob and guardianname where nominee 1 uses date_of_birth and
        /// guardian.
        /// </summary>
        public string nom2_type { get; set; }
        public string nom2_name { get; set; }
        public string nom2_dob { get; set; }
        public string nom2_relation { get; set; }
        public string nom2_percent { get; set; }
        public string nom2_guardianname { get; set; }
        public string nom2_guardianpan { get; set; }
        public string nom3_type { get; set; }
        public string nom3_name { get; set; }
        public string nom3_dob { get; set; }
        public string nom3_relation { get; set; }
        public string nom3_percentage { get; set; }
        public string nom3_guardianname { get; set; }
        public string nom3_guardianpan { get; set; }
        public string guardian { get; set; }
        public string guardian_pan_no { get; set; }
        public string guardian_valid_pan { get; set; }
        public string guard_pan_exem_category { get; set; }
        public string guard_exem_ref_no { get; set; }
        public string guardian_dob { get; set; }
        public string guard_kyc { get; set; }
        /// <summary>
        /// Activation status, deactivation reason and deactivation date are independent strings; a
        /// date can be present or null whatever activation_status holds.
        /// </summary>
        public string activation_status { get; set; }
        public string iin_deactivation_reason { get; set; }
        public string process_mode { get; set; }
        public string fh_confirmation_status { get; set; }
        public string jh1_confirmation_status { get; set; }
        public string jh2_confirmation_status { get; set; }
        public string consolidate_iin_cnf_status { get; set; }
        public string iin_deactivation_date { get; set; }
        /// <summary>
        /// These two names are capitalised, unlike the rest. C# names are case-sensitive, so
        /// created_date would not compile against this class.
        /// </summary>
        public string Created_date { get; set; }
        public string Last_Modified_Date { get; set; }
        /// <summary>
        /// Each holder has a flag and reference pair; the class doesn't require the reference when
        /// the flag is set, or the reverse.
        /// </summary>
        public string fh_ckyc_flag { get; set; }
        public string fh_ckyc_ref_no { get; set; }
        public string jh1_ckyc_flag { get; set; }
        public string jh1_ckyc_ref_no { get; set; }
        public string jh2_ckyc_flag { get; set; }
        public string jh2_ckyc_ref_no { get; set; }
        public string guardian_ckyc_flag { get; set; }
        public string guardian_ckyc_ref_no { get; set; }
        /// <summary>
        /// The bank1_ properties sit apart from ac_no and ifsc_code above; this class copies
        /// nothing between the two sets, so they can hold different values.
        /// </summary>
        public string bank1_ac_no { get; set; }
        public string bank1_ifsc { get; set; }
        public string bank1_status { get; set; }
        public string first_holder_fatca_kfin_response_status { get; set; }
        public string bank1_rejection_remarks { get; set; }
        public string first_holder_fatca_kfin_remarks { get; set; }
        public string first_holder_auth_remarks { get; set; }
        public string first_holder_auth_status { get; set; }



    }
}
