/*
 * Builds the XferTrnAddRq transfer message: a header with transaction type and subtype, and a
 * detail block holding one PartTrnRec per leg. Each leg names its account, credit or debit flag,
 * amount with currency, particulars, remarks and value date. The AcctId class here carries only
 * AcctId1 and is separate from the global AcctId used in balance responses.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Money Transfer API Request Model
    /// </summary>
    /// 
    [XmlRoot(ElementName = "XferTrnHdr")]
    public class XferTrnHdr
    {

        [XmlElement(ElementName = "TrnType")]
        public string TrnType { get; set; }
        [XmlElement(ElementName = "TrnSubType")]
        public string TrnSubType { get; set; }
    }

    [XmlRoot(ElementName = "AcctId")]
    public class AcctId
    {

        [XmlElement(ElementName = "AcctId1")]
        public string AcctId1 { get; set; }
    }



    [XmlRoot(ElementName = "TrnAmt")]
    public class TrnAmt
    {

        [XmlElement(ElementName = "amountValue")]
        public string AmountValue { get; set; }
        [XmlElement(ElementName = "currencyCode")]
        public string CurrencyCode { get; set; }
    }

    [XmlRoot(ElementName = "PartTrnRec")]
    public class PartTrnRec
    {

        [XmlElement(ElementName = "SerialNum")]
        public string SerialNum { get; set; }
        /// <summary>
        /// Account and amount can be given nested in AcctId and TrnAmt or flat through AcctId1,
        /// amountValue and currencyCode below, and XmlSerializer writes whichever are non-null.
        /// </summary>
        [XmlElement(ElementName = "AcctId")]
        public AcctId AcctId { get; set; }
        [XmlElement(ElementName = "CreditDebitFlg")]
        public string CreditDebitFlg { get; set; }
        [XmlElement(ElementName = "TrnAmt")]
        public TrnAmt TrnAmt { get; set; }
        [XmlElement(ElementName = "TrnParticulars")]
        public string TrnParticulars { get; set; }
        [XmlElement(ElementName = "PartTrnRmks")]
        public string PartTrnRmks { get; set; }
        /// <summary>
        /// A non-nullable DateTime is always written; left unset it serializes as
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(ElementName = "ValueDt")]
        public DateTime ValueDt { get; set; }
        [XmlElement(ElementName = "AcctId1")]
        public string AcctId1 { get; set; }
        [XmlElement(ElementName = "amountValue")]
        public string AmountValue { get; set; }
        [XmlElement(ElementName = "currencyCode")]
        public string CurrencyCode { get; set; }
    }

    [XmlRoot(ElementName = "XferTrnDetail")]
    public class XferTrnDetail
    {

        /// <summary>
        /// Legs are written as sibling PartTrnRec elements directly under XferTrnDetail.
        /// </summary>
        [XmlElement(ElementName = "PartTrnRec")]
        public List<PartTrnRec> PartTrnRec { get; set; }
    }

    [XmlRoot(ElementName = "XferTrnAddRq")]
    public class XferTrnAddRq
    {

        [XmlElement(ElementName = "XferTrnHdr")]
        public XferTrnHdr XferTrnHdr { get; set; }
        [XmlElement(ElementName = "XferTrnDetail")]
        public XferTrnDetail XferTrnDetail { get; set; }
    }

}
