/*
 * Maps an XML reply from a core banking script call onto objects: Body3 holds the response
 * element, which holds an output value string and a custom data element with Error, RESULT_MSG and
 * Status text.
 */
using System.Xml.Serialization;


namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// XmlSerializer matches element names case by case, so RESULT_MSG and the rest must match the
    /// reply exactly.
    /// </summary>
    [XmlRoot(ElementName = "executeFinacleScript_CustomData")]
    public class ExecuteFinacleScript_CustomData1
    {
        [XmlElement(ElementName = "Error")]
        public string Error { get; set; }
        [XmlElement(ElementName = "RESULT_MSG")]
        public string RESULT_MSG { get; set; }
        [XmlElement(ElementName = "Status")]
        public string Status { get; set; }
    }

    [XmlRoot(ElementName = "executeFinacleScriptResponse")]
    public class ExecuteFinacleScriptResponse1
    {
        [XmlElement(ElementName = "ExecuteFinacleScriptOutputVO")]
        public string ExecuteFinacleScriptOutputVO { get; set; }
        [XmlElement(ElementName = "executeFinacleScript_CustomData")]
        public ExecuteFinacleScript_CustomData1 ExecuteFinacleScript_CustomData { get; set; }
    }

    [XmlRoot(ElementName = "Body")]
    public class Body3
    {
        [XmlElement(ElementName = "executeFinacleScriptResponse")]
        public ExecuteFinacleScriptResponse1 ExecuteFinacleScriptResponse { get; set; }
    }
}
