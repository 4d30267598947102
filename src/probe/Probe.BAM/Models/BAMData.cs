/*
 * Root of the probe script's XML result, where each repeated t-BAM element becomes one BAM in
 * BAMs, in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brironix.ERPAnalyser.Probe
{
    [XmlRoot(ElementName = "BAMData")]
    public class BAMData
    {
        [XmlElement(ElementName = "t-BAM")]
        public List<BAM> BAMs { get; set; }
        [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi { get; set; }
    }
}
