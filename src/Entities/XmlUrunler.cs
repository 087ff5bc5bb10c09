/*
 * Top-level document: serializes to a Root element holding one Stock element per product, with no
 * list wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Eldetec.ExcelToXML
{
    [System.Xml.Serialization.XmlRoot("Root")]
    [System.Serializable()]
    public class XMLUrunler
    {
        [XmlElement("Stock")]
        public List<Urunler> UrunListesi { get; set; }
    }
}
