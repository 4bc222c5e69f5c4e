/*
 * Defines request shapes for a tax-residency and beneficial-owner declaration, a bank mandate
 * lookup and an investor account detail lookup, plus the account detail reply.
 * NSEFatcaRegistration is one flat object: up to four numbered tax residencies and one set of
 * owner fields, not nested lists. Of these classes, only NSEGetMandateRequest carries XmlElement
 * attributes. None holds logic.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Every member is a string, including counts and dates such as ubo_applicable_count and
    /// net_worth_date. Nothing here converts or checks them, so a count of "2" is stored only as
    /// text.
    /// </summary>
    public class NSEFatcaRegistration : BaseRequest
    {
        public string appln_id { get; set; }

        public string password { get; set; }

        public string broker_code { get; set; }

        public string Pan { get; set; }

        public string tax_status { get; set; }

        public string investor_name { get; set; }

        public string chkExempIndValid { get; set; }

        public string editor_id { get; set; }

        public string KYC_availability { get; set; }

        public string FATCA_availability { get; set; }

        public string UBO_availability { get; set; }

        /// <summary>
        /// ubo_applicable_count and the later UBO_COUNT are separate properties, and setting one
        /// leaves the other null.
        /// </summary>
        public string ubo_applicable_count { get; set; }

        public string app_income_code { get; set; }

        public string net_worth { get; set; }

        public string net_worth_date { get; set; }

        public string pep { get; set; }

        public string occ_code { get; set; }

        public string source_wealth { get; set; }

        public string corp_servs { get; set; }

        public string dob { get; set; }

        public string addr_type { get; set; }

        public string data_src { get; set; }

        public string log_name { get; set; }

        //Information of US FATCA

        public string country_of_birth { get; set; }

        public string place_birth { get; set; }

        public string tax_residency { get; set; }

        /// <summary>
        /// Up to four tax residencies, each a country_tax_residencyN, tax_payer_identitynoN and
        /// idN_type triplet. Unused slots stay null.
        /// </summary>
        public string country_tax_residency1 { get; set; }

        public string tax_payer_identityno1 { get; set; }

        public string id1_type { get; set; }

        public string country_tax_residency2 { get; set; }

        public string tax_payer_identityno2 { get; set; }

        public string id2_type { get; set; }

        public string country_tax_residency3 { get; set; }

        public string tax_payer_identityno3 { get; set; }

        public string id3_type { get; set; }

        public string country_tax_residency4 { get; set; }

        public string tax_payer_identityno4 { get; set; }

        public string id4_type { get; set; }

        public string ffi_drnfe { get; set; }

        public string nffe_catg { get; set; }

        public string nature_bus { get; set; }

        public string act_nfe_subcat { get; set; }

        public string stock_exchange { get; set; }

        public string listed_company { get; set; }

        public string us_person { get; set; }

        public string exemp_code { get; set; }

        public string giin_applicable { get; set; }

        public string giin { get; set; }

        public string giin_exem_cat { get; set; }

        public string sponcer_entity { get; set; }

        public string giin_not_app { get; set; }

        public string fatca_dec_received { get; set; }

        /// <summary>
        /// The lowercase ubo_ fields describe a single owner. Near-matching uppercase members
        /// later, such as UBO_PIN and ubo_pincode, UBO_TIN and ubo_tin_no, or ubo_cntry and
        /// ubo_country, are independent, and each must be set on its own.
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

        /// <summary>
        /// Shares its name with the iin member of NSECreateCustomer.
        /// </summary>
        public string iin { get; set; }

        public string Modification_flag { get; set; }

        public string ria_code { get; set; }

        /// <summary>
        /// The uppercase members from here through UBO_OCC are independent of the lowercase ones
        /// above, even where the names look alike.
        /// </summary>
        public string PEKRN { get; set; }

        public string SP_NAME { get; set; }

        public string FR_NAME { get; set; }

        public string OCC_TYPE { get; set; }

        public string SPR_ENTITY { get; set; }

        public string GIIN_NA { get; set; }

        public string GIIN_EXEMC { get; set; }

        public string REL_LISTED { get; set; }

        public string EXCH_NAME { get; set; }

        public string UBO_NATION { get; set; }

        public string UBO_COUNT { get; set; }

        public string UBO_FR_NAM { get; set; }

        public string UBO_OCC_TY { get; set; }

        public string UBO_HOL_PC { get; set; }

        public string SDF_FLAG { get; set; }

        public string UBO_DF { get; set; }

        public string AADHAAR_RP { get; set; }

        public string NEW_CHANGE { get; set; }

        public string Filler1 { get; set; }

        public string Filler2 { get; set; }

        public string UBO_PIN { get; set; }

        public string UBO_TIN { get; set; }

        public string UBO_CTR { get; set; }

        public string UBO_CODE { get; set; }

        public string ubo_appl { get; set; }

        public string ubo_cntry { get; set; }

        public string UBO_OCC { get; set; }

        public string email { get; set; }

    }

    /// <summary>
    /// Each XmlElement pins its element name, so renaming a property would not change the element
    /// it is written or read as. At present every pinned name equals its property name.
    /// </summary>
    public class NSEGetMandateRequest : BaseRequest 
    {
        [XmlElement(ElementName = "appln_id")]
        public string appln_id { get; set; }


        [XmlElement(ElementName = "password")]
        public string password { get; set; }


        [XmlElement(ElementName = "broker_code")]
        public string broker_code { get; set; }


        [XmlElement(ElementName = "ria_code")]
        public string ria_code { get; set; }


        /// <summary>
        /// The date range is plain text, so its format is whatever the caller supplies.
        /// </summary>
        [XmlElement(ElementName = "ach_fromdate")]
        public string ach_fromdate { get; set; }

        [XmlElement(ElementName = "ach_todate")]
        public string ach_todate { get; set; }

        [XmlElement(ElementName = "cust_id")]
        public string cust_id { get; set; }

    }

    /// <summary>
    /// Account detail lookup: identifiers, a from/to date pair and auth_status, all strings without
    /// XML attributes.
    /// </summary>
    public class NSEGetIINDetails : BaseRequest
    {
        public string appln_id { get; set; }

        public string password { get; set; }

        public string broker_code { get; set; }

        public string iin { get; set; }

        public string pan { get; set; }

        /// <summary>
        /// Unlike client_code on NSECreateCustomer, this name starts with a capital. C# names are
        /// case-sensitive, so code working by name must match it exactly.
        /// </summary>
        public string Client_code { get; set; }     

        public string ria_code { get; set; }

        public string from_date { get; set; }

        public string to_date { get; set; }

        public string auth_status { get; set; }
    }

    /// <summary>
    /// Both lists are null until assigned. The FATCA flag is a string, so its values are whatever
    /// the producer wrote.
    /// </summary>
    public class NSEGetIINDetailsResponse : BaseResponse
    {
        public IList<NSEReturnMessage> Return_Messages { get; set; }

        public IList<NSEGetIINDetailsResponseList> IIN_Details { get; set; }

        public string first_holder_fatca_exists { get; set; }
    }
}
