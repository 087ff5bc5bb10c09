/*
 * Plain data classes shaped for XmlSerializer. Each of the four wrapper types serializes to a Root
 * element holding a list, whose items are written as repeated Company, Account or Product
 * elements. Every item type has a Sira number kept only in memory, and fields that become child
 * elements of the same names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Eldetec.ExcelToXML
{
    [Serializable, XmlRoot("Root")]
    public class XMLCariHesap
    {

        /// <summary>
        /// XmlSerializer needs a parameterless constructor to build the wrapper when reading; the
        /// item classes get one implicitly.
        /// </summary>
        public XMLCariHesap() {}

        /// <summary>
        /// XmlElement on a list writes each item as its own Company element directly under Root,
        /// with no enclosing list element. The item's XmlRoot("CariHesap") name applies only when
        /// an item is serialized alone.
        /// </summary>
        [XmlElement("Company")]
        public List<CariHesap> CariHesapListesi { get; set; }

    }
    [Serializable, XmlRoot("CariHesap")]
    public class CariHesap
    {

        /// <summary>
        /// XmlIgnore keeps Sira out of the XML both ways, so it stays 0 after reading.
        /// </summary>
        [XmlIgnore]
        public int Sira { get; set; }

        [XmlElement("Kod")]
        public string Kod { get; set; }

        [XmlElement("Ad")]
        public string Ad { get; set; }

        [XmlElement("VergiD")]
        public string VergiD { get; set; }

        [XmlElement("VergiNo")]
        public string VergiNo { get; set; }

        [XmlElement("Telefon1")]
        public string Telefon1 { get; set; }

        [XmlElement("Telefon2")]
        public string Telefon2 { get; set; }

        [XmlElement("Faks")]
        public string Faks { get; set; }

        [XmlElement("Adres")]
        public string Adres { get; set; }

        [XmlElement("Eposta")]
        public string Eposta { get; set; }

        [XmlElement("Web")]
        public string Web { get; set; }

        [XmlElement("CariKartTipi")]
        public string CariKartTipi { get; set; }

        /// <summary>
        /// Unlike a null string field, which is left out, a value-type field such as this one is
        /// always written, as 0 when unset.
        /// </summary>
        [XmlElement("DevirBakiye")]
        public decimal DevirBakiye { get; set; }

        [XmlElement("ParaCinsi")]
        public string ParaCinsi { get; set; }

        [XmlElement("Sehir")]
        public string Sehir { get; set; }

        [XmlElement("Ilce")]
        public string Ilce { get; set; }

        [XmlElement("RiskLimiti")]
        public decimal RiskLimiti { get; set; }

        [XmlElement("DipIskOran")]
        public decimal DipIskOran { get; set; }

        [XmlElement("TahsilatVadesi")]
        public int TahsilatVadesi { get; set; }

        [XmlElement("Aciklama")]
        public string Aciklama { get; set; }

    }

    [Serializable, XmlRoot("Root")]
    public class XMLMuhasebeHesap
    {

        public XMLMuhasebeHesap() { }

        [XmlElement("Account")]
        public List<MuhasebeHesap> MuhasebeHesapListesi { get; set; }

    }
    [Serializable, XmlRoot("Account")]
    public class MuhasebeHesap
    {

        [XmlIgnore]
        public int Sira { get; set; }

        [XmlElement("Kod")]
        public string Kod { get; set; }

        [XmlElement("Ad")]
        public string Ad { get; set; }

    }

    [Serializable, XmlRoot("Root")]
    public class XMLUrunMiktar
    {

        public XMLUrunMiktar() { }

        /// <summary>
        /// XMLFiyatlar uses the same Root/Product shape for prices, so the class chosen to read a
        /// file decides which fields get filled.
        /// </summary>
        [XmlElement("Product")]
        public List<UrunMiktar> DepoListesi { get; set; }

    }
    [Serializable, XmlRoot("Product")]
    public class UrunMiktar
    {

        [XmlIgnore]
        public int Sira { get; set; }

        [XmlElement("Kod")]
        public string Kod { get; set; }

        [XmlElement("Miktar")]
        public decimal Miktar { get; set; }

    }

    [Serializable, XmlRoot("Root")]
    public class XMLFiyatlar
    {

        public XMLFiyatlar() { }

        [XmlElement("Product")]
        public List<Fiyatlar> FiyatListesi { get; set; }

    }
    [Serializable, XmlRoot("Product")]
    public class Fiyatlar
    {

        [XmlIgnore]
        public int Sira { get; set; }

        [XmlElement("Tip")]
        public string Tip { get; set; }

        [XmlElement("Kod")]
        public string Kod { get; set; }

        [XmlElement("Ad")]
        public string Ad { get; set; }

        [XmlElement("BirimFiyat")]
        public decimal BirimFiyat { get; set; }

        [XmlElement("ParaCinsi")]
        public string ParaCinsi { get; set; }

        /// <summary>
        /// Nullable, unlike the other decimals, so a missing discount can be told apart from zero.
        /// </summary>
        [XmlElement("Iskonto")]
        public decimal? Iskonto { get; set; }

    }

}
