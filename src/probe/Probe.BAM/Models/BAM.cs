/*
 * Holds one t-BAM row from the probe script's XML output, mapping each element to the property of
 * the same name. The one exception is Program, which fills AlertProgram. Of these, the probe reads
 * only Company, TableName, Description, UseFieldList, SendEmail and AlertProgram.
 */
using System.Xml.Serialization;

namespace Brironix.ERPAnalyser.Probe
{
    [XmlRoot(ElementName = "t-BAM")]
    public class BAM
    {
        [XmlElement(ElementName = "Company")]
        public string Company { get; set; }
        [XmlElement(ElementName = "TableName")]
        public string TableName { get; set; }
        /// <summary>
        /// This is a single tilde-separated string, which the probe splits into separate field
        /// names.
        /// </summary>
        [XmlElement(ElementName = "UseFieldList")]
        public string UseFieldList { get; set; }
        [XmlElement(ElementName = "Description")]
        public string Description { get; set; }
        [XmlElement(ElementName = "CreateLog")]
        public bool CreateLog { get; set; }
        /// <summary>
        /// Rows with this false are dropped by the probe, even when they name a program.
        /// </summary>
        [XmlElement(ElementName = "SendEmail")]
        public bool SendEmail { get; set; }
        [XmlElement(ElementName = "AutoPrint")]
        public bool AutoPrint { get; set; }
        [XmlElement(ElementName = "ReportID")]
        public string ReportID { get; set; }
        [XmlElement(ElementName = "RptDefID")]
        public string RptDefID { get; set; }
        /// <summary>
        /// An empty or missing value also drops the row; otherwise it is the name resolved against
        /// ProPath.
        /// </summary>
        [XmlElement(ElementName = "Program")]
        public string AlertProgram { get; set; }
        [XmlElement(ElementName = "SysRowID")]
        public string SysRowID { get; set; }
        [XmlElement(ElementName = "SysRevID")]
        public int SysRevID { get; set; }
    }
}
