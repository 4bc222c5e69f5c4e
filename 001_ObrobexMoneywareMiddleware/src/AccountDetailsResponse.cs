/*
 * Maps the customer accounts reply read from XML. The path runs BalInqResponse, Body, the script
 * response and its custom data, then CustAcctInqRs, which holds one GenUnifiedAcctsDtls per
 * account. Each entry pairs sale details (account id, product, branch, customer role) with channel
 * details (currency, opening date, status, mode of operation).
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Obrobex.Moneyware.Middleware
{
    [XmlRoot(ElementName = "BalInqResponse")]
    public class AccountDetailsResponse : BaseResponse
    {
        [XmlElement(ElementName = "Body")]
        public Body2 Body { get; set; }
    }

    #region "Ref Classes BalInqResponse"
    [XmlRoot(ElementName = "SaleCust")]
    public class SaleCust
    {
        [XmlElement(ElementName = "Role")]
        public string Role { get; set; }
    }

    [XmlRoot(ElementName = "SaleDtls")]
    public class SaleDtls
    {
        [XmlElement(ElementName = "AcctId")]
        public string AcctId { get; set; }
        [XmlElement(ElementName = "ProductCategory")]
        public string ProductCategory { get; set; }
        [XmlElement(ElementName = "SaleCust")]
        public SaleCust SaleCust { get; set; }
        [XmlElement(ElementName = "ProductCode")]
        public string ProductCode { get; set; }
        [XmlElement(ElementName = "AcctBranchCode")]
        public string AcctBranchCode { get; set; }
    }

    [XmlRoot(ElementName = "SaleChannelDtls")]
    public class SaleChannelDtls
    {
        [XmlElement(ElementName = "AcctCurrCode")]
        public string AcctCurrCode { get; set; }
        [XmlElement(ElementName = "AcctOpeningDt")]
        public string AcctOpeningDt { get; set; }
        [XmlElement(ElementName = "AcctStatus")]
        public string AcctStatus { get; set; }
        [XmlElement(ElementName = "ModeOfOperation")]
        public string ModeOfOperation { get; set; }
    }

    [XmlRoot(ElementName = "GenUnifiedAcctsDtls")]
    public class GenUnifiedAcctsDtls
    {
        [XmlElement(ElementName = "SaleDtls")]
        public SaleDtls SaleDtls { get; set; }
        [XmlElement(ElementName = "SaleChannelDtls")]
        public SaleChannelDtls SaleChannelDtls { get; set; }
    }

    /// <summary>
    /// Repeated GenUnifiedAcctsDtls elements sit directly under CustAcctInqRs with no wrapper, so
    /// the list count equals the number of accounts returned.
    /// </summary>
    [XmlRoot(ElementName = "CustAcctInqRs")]
    public class CustAcctInqRs
    {
        [XmlElement(ElementName = "GenUnifiedAcctsDtls")]
        public List<GenUnifiedAcctsDtls> GenUnifiedAcctsDtls { get; set; }
    }

    [XmlRoot(ElementName = "executeFinacleScript_CustomData")]
    public class ExecuteFinacleScript_CustomData
    {
        [XmlElement(ElementName = "CustAcctInqRs")]
        public CustAcctInqRs CustAcctInqRs { get; set; }
        /// <summary>
        /// Status sits beside the account list in the custom data; nothing here ties the two
        /// together.
        /// </summary>
        [XmlElement(ElementName = "Status")]
        public string Status { get; set; }
    }

    /// <summary>
    /// The element name starts lowercase, here and under Body2's XmlElement; names are
    /// case-sensitive.
    /// </summary>
    [XmlRoot(ElementName = "executeFinacleScriptResponse")]
    public class ExecuteFinacleScriptResponse
    {
        /// <summary>
        /// The output value object is kept as a plain string.
        /// </summary>
        [XmlElement(ElementName = "ExecuteFinacleScriptOutputVO")]
        public string ExecuteFinacleScriptOutputVO { get; set; }
        [XmlElement(ElementName = "executeFinacleScript_CustomData")]
        public ExecuteFinacleScript_CustomData ExecuteFinacleScript_CustomData { get; set; }
    }

    /// <summary>
    /// Named Body2 so it does not clash with the Body type of the account inquiry reply, while both
    /// read the same Body element.
    /// </summary>
    [XmlRoot(ElementName = "Body")]
    public class Body2
    {
        [XmlElement(ElementName = "executeFinacleScriptResponse")]
        public ExecuteFinacleScriptResponse ExecuteFinacleScriptResponse { get; set; }
    }

    #endregion

}
