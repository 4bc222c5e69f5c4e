/*
 * Carries the data for opening an investor account with the exchange's mutual fund service, and
 * the replies that come back. NSECreateCustomer is one flat request object. The primary holder,
 * two joint holders, a guardian, up to three nominees and up to five bank accounts each get their
 * own prefixed or numbered properties rather than nested lists. Replies come in two shapes:
 * Return_msg and Service_response carry XmlSerializer attributes that fix each element name, while
 * NSECreateCustomerResponse and its lowercase helper classes have none. No member holds logic;
 * other code sets and reads every value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Every member is a plain auto-property, so strings start as null and the int members start as
    /// 0. The int members are no_of_nominee, the three nominee percents and the six nominee
    /// relation ids. An unset int therefore reads exactly like an explicit 0 to any code that
    /// consumes this object.
    /// </summary>
    public class NSECreateCustomer : BaseRequest
    {
        /// <summary>
        /// These three credential and broker fields recur under the same names on every request
        /// class in the document, so code that fills them can be shared in shape though not in
        /// type.
        /// </summary>
        public string appln_id { get; set; }

        public string password { get; set; }

        public string broker_code { get; set; }

        /// <summary>
        /// Identifiers such as iin, pan and the phone numbers are held as text, so leading zeros or
        /// letters pass through unchanged and nothing here checks their length or format.
        /// </summary>
        public string iin { get; set; }

        public string process_mode { get; set; }

        public string iin_conf_flag { get; set; }

        public string title { get; set; }

        public string inv_name { get; set; }

        /// <summary>
        /// The primary holder identity block. The jh1_, jh2_ and guard_ blocks repeat its pattern
        /// of pan, valid_pan, exemption, category, ref no, dob, kyc and ckyc fields. Nothing links
        /// the four blocks, so a field added to one has to be added to each by hand.
        /// </summary>
        public string pan { get; set; }

        public string valid_pan { get; set; }

        public string exemption { get; set; }

        public string exempt_category { get; set; }

        public string exempt_ref_no { get; set; }

        /// <summary>
        /// Dates here are strings, so whatever format the caller writes is kept as is; no parsing
        /// or range check happens in this class.
        /// </summary>
        public string dob { get; set; }

        public string hold_nature { get; set; }

        public string tax_status { get; set; }

        public string kyc { get; set; }

        /// <summary>
        /// The primary holder's ckyc pair. primary_holder_kyc_type and primary_holder_ckyc_number
        /// further down are separate properties, and setting one pair leaves the other null.
        /// </summary>
        public string fh_ckyc { get; set; }

        public string fh_ckyc_refno { get; set; }

        public string occupation { get; set; }

        public string mfu_can { get; set; }

        public string dp_id { get; set; }

        public string father_name { get; set; }

        public string mother_name { get; set; }

        public string trxn_acceptance { get; set; }

        /// <summary>
        /// Domestic address lines. The nri_ block below is a second, independent address set with
        /// its own city, state, pincode and country.
        /// </summary>
        public string addr1 { get; set; }

        public string addr2 { get; set; }

        public string addr3 { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        public string pincode { get; set; }

        public string country { get; set; }

        public string mobile_no { get; set; }

        public string res_phone { get; set; }

        public string off_phone { get; set; }

        public string res_fax { get; set; }

        public string off_fax { get; set; }

        public string email { get; set; }

        public string nri_addr1 { get; set; }

        public string nri_addr2 { get; set; }

        public string nri_addr3 { get; set; }

        public string nri_city { get; set; }

        public string nri_state { get; set; }

        public string nri_pincode { get; set; }

        public string nri_country { get; set; }

        /// <summary>
        /// Fields for the first bank account. Accounts 2 to 5 use account_type_N, account_no_N,
        /// micr_no_N, ifsc_code_N and default_bank_flag_N, and have no bank or branch name of their
        /// own. The first account's default flag is default_bank_flag_1, further down.
        /// </summary>
        public string bank_name { get; set; }

        public string acc_no { get; set; }

        public string acc_type { get; set; }

        public string ifsc_code { get; set; }

        public string micr_no { get; set; }

        public string branch_name { get; set; }

        /// <summary>
        /// branch_addr1 to branch_addr3 and branch_address1 to branch_address3 further down are
        /// distinct properties; filling one trio leaves the other null.
        /// </summary>
        public string branch_addr1 { get; set; }

        public string branch_addr2 { get; set; }

        public string branch_addr3 { get; set; }

        public string branch_city { get; set; }

        public string branch_pincode { get; set; }

        public string branch_country { get; set; }

        /// <summary>
        /// The jh1_ and jh2_ blocks sit alongside the second_holder_ and third_holder_ fields
        /// further down. The class keeps them as separate properties and copies nothing between
        /// them.
        /// </summary>
        public string jh1_name { get; set; }

        public string jh1_pan { get; set; }

        public string jh1_valid_pan { get; set; }

        public string jh1_exemption { get; set; }

        public string jh1_exempt_category { get; set; }

        public string jh1_exempt_ref_no { get; set; }

        public string jh1_dob { get; set; }

        public string jh1_kyc { get; set; }

        public string jh1_ckyc { get; set; }

        public string jh1_ckyc_refno { get; set; }

        public string jh1_email { get; set; }

        public string jh1_mobile_no { get; set; }

        public string jh2_name { get; set; }

        public string jh2_pan { get; set; }

        public string jh2_valid_pan { get; set; }

        public string jh2_exemption { get; set; }

        public string jh2_exempt_category { get; set; }

        public string jh2_exempt_ref_no { get; set; }

        public string jh2_dob { get; set; }

        public string jh2_kyc { get; set; }

        public string jh2_ckyc { get; set; }

        public string jh2_ckyc_refno { get; set; }

        public string jh2_email { get; set; }

        public string jh2_mobile_no { get; set; }

        /// <summary>
        /// This count is stored as given and is not tied to how many nomineeN_ blocks are filled.
        /// For example, a value of 2 with all three blocks populated is kept exactly that way.
        /// </summary>
        public int no_of_nominee { get; set; }

        public string nominee1_type { get; set; }

        public string nominee1_name { get; set; }

        public string nominee1_dob { get; set; }

        /// <summary>
        /// Only nominee 1 has address lines under the nomineeN_ naming. The addresses of nominees 2
        /// and 3, with their city and pin, are the nominee_2_ and nominee_3_ fields near the end of
        /// the class.
        /// </summary>
        public string nominee1_addr1 { get; set; }

        public string nominee1_addr2 { get; set; }

        public string nominee1_addr3 { get; set; }

        public string nominee1_city { get; set; }

        public string nominee1_state { get; set; }

        public string nominee1_pincode { get; set; }

        public string nominee1_relation { get; set; }

        /// <summary>
        /// Percent shares are ints and are not summed or checked here. For example, a two-way split
        /// sets nominee1_percent to 60 and nominee2_percent to 40, and nominee3_percent stays at
        /// its default 0.
        /// </summary>
        public int nominee1_percent { get; set; }

        /// <summary>
        /// This is the guardian of nominee 1, not the account-level guard_ block below.
        /// </summary>
        public string nominee1_guard_name { get; set; }

        public string nominee1_guard_pan { get; set; }

        public string nominee2_type { get; set; }

        public string nominee2_name { get; set; }

        public string nominee2_dob { get; set; }

        public string nominee2_relation { get; set; }

        public int nominee2_percent { get; set; }

        public string nominee2_guard_name { get; set; }

        public string nominee2_guard_pan { get; set; }

        public string nominee3_type { get; set; }

        public string nominee3_name { get; set; }

        public string nominee3_dob { get; set; }

        public string nominee3_relation { get; set; }

        public int nominee3_percent { get; set; }

        public string nominee3_guard_name { get; set; }

        public string nominee3_guard_pan { get; set; }

        /// <summary>
        /// The account holder's guardian. Note that its ref-no field is guard_pan_ref_no, where the
        /// primary and joint holder blocks use exempt_ref_no. guardian_middle_name and
        /// guardian_last_name later are separate properties.
        /// </summary>
        public string guard_name { get; set; }

        public string guard_pan { get; set; }

        public string guard_valid_pan { get; set; }

        public string guard_exemption { get; set; }

        public string guard_exempt_category { get; set; }

        public string guard_pan_ref_no { get; set; }

        public string guard_dob { get; set; }

        public string guard_kyc { get; set; }

        public string guard_ckyc { get; set; }

        public string guard_ckyc_refno { get; set; }

        public string RegistrationMode { get; set; }

        /// <summary>
        /// A reference to a nested object, so it is null until assigned, and readers must allow for
        /// that.
        /// </summary>
        public OnlinePlatformRegistration OnlinePlatform { get; set; }

        /// <summary>
        /// These are the primary holder's counterparts of the Jh1_ and Jh2_ relationship strings
        /// further down.
        /// </summary>
        public string MobileRelationship { get; set; }

        public string EmailRelationship { get; set; }

        /// <summary>
        /// Nominee PANs are grouped here, apart from each nominee's other fields. The
        /// nominee_N_identity_type and nominee_N_identity_number pairs later are further
        /// independent fields.
        /// </summary>
        public string nominee1_pan { get; set; }

        public string nominee2_pan { get; set; }

        public string nominee3_pan { get; set; }

        /// <summary>
        /// This and the flag-like members below are strings rather than bools, so any text is
        /// accepted and the meaning of each value rests with the code that reads it.
        /// </summary>
        public string IsNomineeOpted { get; set; }

        public string Jh1_MobileRelationship { get; set; }

        public string Jh1_EmailRelationship { get; set; }

        public string Jh2_MobileRelationship { get; set; }

        public string Jh2_EmailRelationship { get; set; }

        public string is_corporateclient { get; set; }

        public string is_nriclient { get; set; }

        public string exempt_flag { get; set; }

        public string process_flag { get; set; }

        public string branch_address1 { get; set; }

        public string branch_address2 { get; set; }

        public string branch_address3 { get; set; }

        public string proof_of_account { get; set; }

        public string Modification_flag { get; set; }

        /// <summary>
        /// Three numbered guardian relations exist here next to nominee_N_guardian_relation,
        /// nominee_N_guardian_relation_id and nomiee_N_guardian_relation_code. All of them are
        /// independent properties.
        /// </summary>
        public string GuardianRelation1 { get; set; }

        public string GuardianRelation2 { get; set; }

        public string GuardianRelation3 { get; set; }

        /// <summary>
        /// A response field of the same name exists on NSECreateCustomerResponse.
        /// </summary>
        public string client_code { get; set; }

        /// <summary>
        /// In the split-name fields, the second and third holders each have first, middle and last
        /// properties. The primary holder and the guardian have only middle and last properties in
        /// this group.
        /// </summary>
        public string primary_holder_middle_name { get; set; }

        public string primary_holder_last_name { get; set; }

        public string gender { get; set; }

        public string second_holder_first_name { get; set; }

        public string second_holder_middle_name { get; set; }

        public string second_holder_last_name { get; set; }

        public string third_holder_first_name { get; set; }

        public string third_holder_middle_name { get; set; }

        public string third_holder_last_name { get; set; }

        public string second_holder_dob { get; set; }

        public string third_holder_dob { get; set; }

        public string guardian_middle_name { get; set; }

        public string guardian_last_name { get; set; }

        public string client_type { get; set; }

        public string pms { get; set; }

        public string default_dp { get; set; }

        public string cdsl_dpid { get; set; }

        public string cdslcltid { get; set; }

        public string cmbp_id { get; set; }

        public string nsdldpid { get; set; }

        public string nsdlcltid { get; set; }

        /// <summary>
        /// Each of the five accounts has its own default flag string. Nothing in this class
        /// requires exactly one of them to be set.
        /// </summary>
        public string default_bank_flag_1 { get; set; }

        public string account_type_2 { get; set; }

        public string account_no_2 { get; set; }

        public string micr_no_2 { get; set; }

        public string ifsc_code_2 { get; set; }

        public string default_bank_flag_2 { get; set; }

        public string account_type_3 { get; set; }

        public string account_no_3 { get; set; }

        public string micr_no_3 { get; set; }

        public string ifsc_code_3 { get; set; }

        public string default_bank_flag_3 { get; set; }

        public string account_type_4 { get; set; }

        public string account_no_4 { get; set; }

        public string micr_no_4 { get; set; }

        public string ifsc_code_4 { get; set; }

        public string default_bank_flag_4 { get; set; }

        public string account_type_5 { get; set; }

        public string account_no_5 { get; set; }

        public string micr_no_5 { get; set; }

        public string ifsc_code_5 { get; set; }

        public string default_bank_flag_5 { get; set; }

        public string cheque_name { get; set; }

        public string div_pay_mode { get; set; }

        public string communication_mode { get; set; }

        public string foreign_address_resi_phone { get; set; }

        public string foreign_address_fax { get; set; }

        public string foreign_address_off_phone { get; set; }

        public string foreign_address_off_fax { get; set; }

        /// <summary>
        /// The kyc type and ckyc number are paired per person: primary, second and third holder,
        /// and guardian.
        /// </summary>
        public string primary_holder_kyc_type { get; set; }

        public string primary_holder_ckyc_number { get; set; }

        public string second_holder_kyc_type { get; set; }

        public string second_holder_ckyc_number { get; set; }

        public string third_holder_kyc_type { get; set; }

        public string third_holder_ckyc_number { get; set; }

        public string guardian_kyc_type { get; set; }

        public string guardian_ckyc_number { get; set; }

        public string aadhaar_updated { get; set; }

        public string mapin_id { get; set; }

        public string paperless_flag { get; set; }

        public string lei_no { get; set; }

        public string lei_validity { get; set; }

        /// <summary>
        /// Each extra holder's email and mobile carry a matching _declaration string, giving four
        /// pairs for the second and third holders.
        /// </summary>
        public string second_holder_email { get; set; }

        public string second_holder_email_declaration { get; set; }

        public string second_holder_mobile { get; set; }

        public string second_holder_mobile_declaration { get; set; }

        public string third_holder_email { get; set; }

        public string third_holder_email_declaration { get; set; }

        public string third_holder_mobile { get; set; }

        public string third_holder_mobile_declaration { get; set; }

        public string guardian_relation { get; set; }

        public string nomination_authentication { get; set; }

        /// <summary>
        /// nominee_N_identity_type and nominee_N_identification_type further down are different
        /// properties, and setting one does not fill the other.
        /// </summary>
        public string nominee_1_identity_type { get; set; }

        public string nominee_1_identity_number { get; set; }

        public string nominee_1_email { get; set; }

        public string nominee_1_mobile { get; set; }

        public string nominee_1_country { get; set; }

        public string nominee_2_identity_type { get; set; }

        public string nominee_2_identity_number { get; set; }

        public string nominee_2_email { get; set; }

        public string nominee_2_mobile { get; set; }

        public string nominee_2_address1 { get; set; }

        public string nominee_2_address2 { get; set; }

        public string nominee_2_address3 { get; set; }

        public string nominee_2_city { get; set; }

        public string nominee_2_pin { get; set; }

        public string nominee_2_country { get; set; }

        public string nominee_3_identity_type { get; set; }

        public string nominee_3_identity_number { get; set; }

        public string nominee_3_email { get; set; }

        public string nominee_3_mobile { get; set; }

        public string nominee_3_address1 { get; set; }

        public string nominee_3_address2 { get; set; }

        public string nominee_3_address3 { get; set; }

        public string nominee_3_city { get; set; }

        public string nominee_3_pin { get; set; }

        public string nominee_3_country { get; set; }

        /// <summary>
        /// A nominee-level field that sits after the per-nominee numbered blocks.
        /// </summary>
        public string nominee_soa { get; set; }

        public string nominee_1_identification_type { get; set; }

        public string nominee_2_identification_type { get; set; }

        public string nominee_3_identification_type { get; set; }

        public string RegistrationRefCode { get; set; }

        /// <summary>
        /// The int relation ids default to 0. They coexist with the string nominee_N_relation and
        /// nominee_N_relation_code values, and the class does not keep these in step.
        /// </summary>
        public int nominee_1_relation_id { get; set; }

        public int nominee_2_relation_id { get; set; }

        public int nominee_3_relation_id { get; set; }

        public int nominee_1_guardian_relation_id { get; set; }

        public int nominee_2_guardian_relation_id { get; set; }

        public int nominee_3_guardian_relation_id { get; set; }

        public string nominee_1_guardian_relation { get; set; }

        public string nominee_2_guardian_relation { get; set; }

        public string nominee_3_guardian_relation { get; set; }

        /// <summary>
        /// These three are spelled nomiee_, unlike the nominee_N_relation_code trio below. Code
        /// that maps or reflects by property name must use this exact spelling.
        /// </summary>
        public string nomiee_1_guardian_relation_code { get; set; }

        public string nomiee_2_guardian_relation_code { get; set; }

        public string nomiee_3_guardian_relation_code { get; set; }

        public string nominee_1_relation_code { get; set; }

        public string nominee_2_relation_code { get; set; }

        public string nominee_3_relation_code { get; set; }

    }

    /// <summary>
    /// The result of a mandate lookup: a list of Return_msg records plus a confirmation link and a
    /// return code, both kept as plain strings.
    /// </summary>
    public class NSEGetMandateReturnResponse : BaseResponse
    {
        /// <summary>
        /// This list is null until assigned, so callers iterating it must check for both null and
        /// an empty list.
        /// </summary>
        public IList<Return_msg> Return_Messages { get; set; }

        public string IIN_Confirmation_Link { get; set; }

        public string return_code { get; set; }
    }

    /// <summary>
    /// XmlRoot fixes the element name when a return_msg is read on its own, and each XmlElement
    /// binds a property to one child element. XML names are case-sensitive, so Bank_holder_name,
    /// Bank_holder_name1, Bank_holder_name2 and Message expect capitalised tags while the rest are
    /// lower case.
    /// </summary>
    [XmlRoot(ElementName = "return_msg")]
    public class Return_msg
    {

        [XmlElement(ElementName = "customer_id")]
        public string Customer_id { get; set; }

        [XmlElement(ElementName = "investor_name")]
        public string Investor_name { get; set; }

        [XmlElement(ElementName = "mandate_id")]
        public string Mandate_id { get; set; }

        /// <summary>
        /// Dates in this record stay as raw text, so from_date, to_date and mandate_date compare
        /// only as strings unless a reader parses them.
        /// </summary>
        [XmlElement(ElementName = "mandate_date")]
        public string Mandate_date { get; set; }

        [XmlElement(ElementName = "bank_name")]
        public string Bank_name { get; set; }

        [XmlElement(ElementName = "branch")]
        public string Branch { get; set; }

        [XmlElement(ElementName = "ifsc_code")]
        public string Ifsc_code { get; set; }

        [XmlElement(ElementName = "micr_no")]
        public string Micr_no { get; set; }

        [XmlElement(ElementName = "account_no")]
        public string Account_no { get; set; }

        [XmlElement(ElementName = "ac_type")]
        public string Ac_type { get; set; }

        [XmlElement(ElementName = "umrn_no")]
        public string Umrn_no { get; set; }

        [XmlElement(ElementName = "unique_ref_no")]
        public string Unique_ref_no { get; set; }

        [XmlElement(ElementName = "application_recd")]
        public string Application_recd { get; set; }

        [XmlElement(ElementName = "from_date")]
        public string From_date { get; set; }

        [XmlElement(ElementName = "to_date")]
        public string To_date { get; set; }

        [XmlElement(ElementName = "debit_amount_type")]
        public string Debit_amount_type { get; set; }

        [XmlElement(ElementName = "frequency")]
        public string Frequency { get; set; }

        /// <summary>
        /// Amount is kept as a string. For example, an element holding 1500.00 arrives as
        /// "1500.00", and any arithmetic needs an explicit parse first.
        /// </summary>
        [XmlElement(ElementName = "amount")]
        public string Amount { get; set; }

        [XmlElement(ElementName = "rejection_remarks")]
        public string Rejection_remarks { get; set; }

        /// <summary>
        /// The rejection text and the mandate status are three separate strings. The record does
        /// not derive any one of them from the others.
        /// </summary>
        [XmlElement(ElementName = "ach_mandate_rejection_reason")]
        public string Ach_mandate_rejection_reason { get; set; }

        [XmlElement(ElementName = "ach_mandate_status")]
        public string Ach_mandate_status { get; set; }

        [XmlElement(ElementName = "Bank_holder_name")]
        public string Bank_holder_name { get; set; }

        [XmlElement(ElementName = "Bank_holder_name1")]
        public string Bank_holder_name1 { get; set; }

        [XmlElement(ElementName = "Bank_holder_name2")]
        public string Bank_holder_name2 { get; set; }

        [XmlElement(ElementName = "Message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// The root is service_response, with one return_msg child mapped to the typed Return_msg.
    /// Because C# is case-sensitive, this is a different type from the lowercase service_response
    /// class below.
    /// </summary>
    [XmlRoot(ElementName = "service_response")]
    public class Service_response
    {

        /// <summary>
        /// A single record rather than a list.
        /// </summary>
        [XmlElement(ElementName = "return_msg")]
        public Return_msg Return_msg { get; set; }
    }

    /// <summary>
    /// Account creation reply. Besides the message list and return code, it carries the new
    /// customer_id and client_code, and the nested status and response objects, which stay null
    /// until set.
    /// </summary>
    public class NSECreateCustomerResponse : BaseResponse
    {
        public IList<NSEReturnMessage> Return_Messages { get; set; }

        public string IIN_Confirmation_Link { get; set; }

        public string return_code { get; set; }

        public string customer_id { get; set; }
        /// <summary>
        /// The property shares its name with its type. C# allows this, and the name resolves to the
        /// property or the type depending on how it is used.
        /// </summary>
        public service_status service_status { get; set; }

        /// <summary>
        /// Its return_msg is a plain string, unlike Service_response, which holds a typed
        /// Return_msg.
        /// </summary>
        public service_response service_response { get; set; }



        public string client_code { get; set; }
    }

    /// <summary>
    /// A status pair of code and message, both strings, with no XML attributes.
    /// </summary>
    public class service_status
    {
        public string service_return_code { get; set; }
        public string service_msg { get; set; }
    }

    /// <summary>
    /// An untyped counterpart of Service_response: the message is a string and customer_id sits
    /// beside it.
    /// </summary>
    public class service_response
    {
        public string return_msg { get; set; }
        public string customer_id { get; set; }

    }

    /// <summary>
    /// A single-field holder whose lowercase name makes it a separate type from the attributed
    /// Return_msg.
    /// </summary>
    public class return_msg
    {
        public string customer_id { get; set; }

    }
}
