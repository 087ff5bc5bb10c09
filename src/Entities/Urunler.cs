/*
 * Describes one stock item as XmlSerializer maps it: each public property becomes a named child
 * element, except Sira and SeriNumaralari, which are marked to be ignored. SeriNumaralari is a
 * comma-separated text view over the Seriler list, so setting it replaces the whole list and
 * reading it rebuilds the text from the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Eldetec.ExcelToXML
{
    [System.Serializable()]
    public class Urunler
    {
        /// <summary>
        /// Excluded from XML output, so its value is not carried through a round trip via XML.
        /// </summary>
        [XmlIgnore]
        public int Sira { get; set; }

        [XmlElement("Tip")]
        public string Tip { get; set; }

        [XmlElement("Kod")]
        public string Kod { get; set; }

        [XmlElement("Ad")]
        public string Ad { get; set; }

        [XmlElement("Barkod")]
        public string Barkod { get; set; }

        [XmlElement("Marka")]
        public string Marka { get; set; }

        [XmlElement("GroupAd")]
        public string GroupAd { get; set; }

        [XmlElement("KDVOran")]
        public decimal KDVOran { get; set; }

        [XmlElement("OIVOran")]
        public decimal OIVOran { get; set; }

        [XmlElement("MaxMiktar")]
        public decimal MaxMiktar { get; set; }

        [XmlElement("MinMiktar")]
        public decimal MinMiktar { get; set; }

        [XmlElement("SeriTakip")]
        public bool SeriTakip { get; set; }

        [XmlElement("Miktar")]
        public decimal Miktar { get; set; }

        [XmlElement("Birim")]
        public string Birim { get; set; }

        [XmlElement("BirimFiyat")]
        public decimal BirimFiyat { get; set; }

        [XmlElement("ParaCinsi")]
        public string ParaCinsi { get; set; }

        /// <summary>
        /// Written without a wrapping element: each list item becomes its own Seriler element
        /// holding a SeriNo.
        /// </summary>
        [XmlElement("Seriler")]
        public List<Seriler> Seriler { get; set; }

        [XmlIgnore]
        public string SeriNumaralari
        {
            get
            {
                // A null list reads as an empty string rather than throwing.
                if (Seriler == null) return string.Empty;

                // Example: serials A1 and B2 give "A1, B2".
                return string.Join(", ", Seriler.Select(p => p.SeriNo).ToArray());
            }
            set
            {
                // Splits on commas and trims each part, so "A1, B2" gives SeriNo values A1 and B2;
                // empty pieces such as in "A1,,B2" become empty SeriNo entries, and a null value
                // throws.
                Seriler = value.Split(',').Select(p => new Seriler() { SeriNo = p.Trim() }).ToList();
            }
        }

        [XmlElement("Aciklama")]
        public string Aciklama { get; set; }

        [XmlElement("Yayinevi")]
        public string YayineviAd { get; set; }

        [XmlElement("Yazar")]
        public string YazarAd { get; set; }

        [XmlElement("Cevirmen")]
        public string CevirmenAd { get; set; }

        [XmlElement("RafLocation")]
        public string RafLocation { get; set; }
    }
}
