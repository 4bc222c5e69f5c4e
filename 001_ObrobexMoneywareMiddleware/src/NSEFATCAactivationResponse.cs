/*
 * FATCA reply pairing a list of return messages with a list of per-PAN rows. Each row gives the
 * investor name, the FATCA, KYC and UBO registration values, the tax status and the verification
 * status.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Collections;
namespace Obrobex.Moneyware.Middleware
{
    public class NSEFATCAactivationResponse: BaseResponse
    {
        public IList<NSEReturnMessage> Return_Messages { get; set; }
        public IList<NSEGetFatcaDetailsResponseList> Fatca_Details { get; set; }
     
    }
    /// <summary>
    /// Every field is a string, and registration values are not turned into flags.
    /// </summary>
    public class NSEGetFatcaDetailsResponseList
    {
        public string pan_type { get; set; }
        public string pan_pekm { get; set; }
        public string investor_name { get; set; }
        public string fatca_reg { get; set; }
        public string kyc_reg { get; set; }
        public string ubo_reg { get; set; }
        public string tax_status_desc { get; set; }
        public string verify_status { get; set; }
    
    }

}
