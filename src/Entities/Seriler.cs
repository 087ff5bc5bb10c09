/*
 * Wraps one serial number so XmlSerializer writes it as a SeriNo element.
 */
using System;
using System.Xml.Serialization;

namespace Eldetec.ExcelToXML
{
    [System.Serializable()]
    public class Seriler
    {
        [XmlElement("SeriNo")]
        public string SeriNo { get; set; }
    }
}
