/*
 * Plain data holders made only of auto-properties, so no rule is enforced here and every invariant
 * lives in the code that fills and reads them. FaturaGenelBilgileri puts two groups of totals side
 * by side. One has the same field names as LogoFaturalari with a Logo prefix, the other the same
 * as NetsisFaturalari with a Netsis prefix, and there are separate fields for their differences.
 * One object can therefore describe both records of a single document. The other classes are small
 * flat shapes with no links between them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriZoData.Data
{
    public class AllClass
    {
    }
    /// <summary>
    /// Every amount here is double, while NetsisFaturalari keeps its amounts as decimal and its
    /// DovizTipi as byte. Filling the Netsis-prefixed fields therefore needs an explicit
    /// decimal-to-double conversion, which can lose decimal precision.
    /// </summary>
    public class FaturaGenelBilgileri
    {
        /// <summary>
        /// A non-nullable DateTime, so an object whose date is never assigned holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BelgeTarihi { get; set; }

        public string EFatUUid { get; set; }
        public string NetsisBelgeNo { get; set; }
        public string GibBelgeNo { get; set; }
        public string EFatBelgeNo { get; set; }
        public string EFatTipi { get; set; }
        public string CariVkn { get; set; }
        public string CariKod { get; set; }
        public string CariAdi { get; set; }
        public double LogoAraToplam { get; set; }
        public double LogoGenelToplam { get; set; }
        public double LogoBrutToplam { get; set; }
        public double LogoKdvToplam { get; set; }
        public double LogoSatirIskToplam { get; set; }
        public double NetsisAraToplam { get; set; }
        public double NetsisGenelToplam { get; set; }
        public double NetsisBrutToplam { get; set; }
        public double NetsisKdvToplam { get; set; }
        public double NetsisSatirIskToplam { get; set; }
        public int NetsisKalemAdedi { get; set; }
        public int NetsisDovizTipi { get; set; }
        public string LogoDovizTipAciklama { get; set; }
        /// <summary>
        /// Typed as StatusCode here but declared as a string in LogoFaturalari, so copying between
        /// the two needs a conversion step.
        /// </summary>
        public StatusCode StatusCode { get; set; }
        /// <summary>
        /// Nothing in this class derives these from the Logo and Netsis totals, so they stay stale
        /// unless recomputed after either side changes.
        /// </summary>
        public double GenelToplamFarki { get; set; }
        public double KdvFarki { get; set; }
        public string EkAciklama { get; set; }
        public BelgeTip BelgeTip { get; set; }
        public NetsisBelgeTip NetsisBelgeTip { get; set; }
        public string BelgeTipAciklama { get; set; }
        public string Status { get; set; }
        public string ProfileID { get; set; }
        public string Sube { get; set; }

    }


    /// <summary>
    /// KullanildiMi starts false on each new object, and any change to it happens in calling code.
    /// </summary>
    public class LogoFaturalari
    {
        public DateTime BelgeTarihi { get; set; }
        public string EFatUUid { get; set; }
        public string EFatBelgeNo { get; set; }
        public string EFatTipi { get; set; }
        public string CariVkn { get; set; }
        public string CariAdi { get; set; }

        public double AraToplam { get; set; }
        public double GenelToplam { get; set; }

        public double BrutToplam { get; set; }
        public double KdvToplam { get; set; }

        public double SatirIskToplam { get; set; }
        public string DovizTipAciklama { get; set; }
        public bool KullanildiMi { get; set; }
        public BelgeTip BelgeTip { get; set; }
        public string BelgeTipAciklama { get; set; }
        public string Status { get; set; }
        public string ProfileID { get; set; }
        public string StatusCode { get; set; }
    }
    /// <summary>
    /// The date property is BelgeTarih here but BelgeTarihi in the other invoice classes, so any
    /// copying that matches properties by name will not pair them.
    /// </summary>
    public class NetsisFaturalari
    {
        public DateTime BelgeTarih { get; set; }
        public string NetsisBelgeNo { get; set; }
        public string GibBelgeNo { get; set; }
        /// <summary>
        /// A raw byte (0 to 255) kept beside the typed BelgeTip and NetsisBelgeTip; nothing here
        /// keeps the three consistent.
        /// </summary>
        public byte BelgeTipi { get; set; }
        public string CariKod { get; set; }
        public decimal AraToplam { get; set; }
        public decimal GenelToplam { get; set; }
        public decimal BrutToplam { get; set; }
        public decimal KdvToplam { get; set; }
        public decimal SatirIskToplam { get; set; }
        public byte DovizTipi { get; set; }
        public int KalemAdedi { get; set; }
        public bool KullanildiMi { get; set; }
        public BelgeTip BelgeTip { get; set; }
        public NetsisBelgeTip NetsisBelgeTip { get; set; }
        public string BelgeTipAciklama { get; set; }
        public string Sube { get; set; }

    }
    public class NetsisFaturaKalemleri
    {
        public string FaturaNo { get; set; }
        public DateTime Tarih { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public decimal Adet { get; set; }
        public decimal NFiyat { get; set; }
        public decimal BFiyat { get; set; }
        public decimal KdvOrani { get; set; }
        public string StokTip { get; set; }
        public string CariKod { get; set; }
    }

    public class CariBilgi
    {
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string Vkn { get; set; }
    }
    /// <summary>
    /// SUBE_KODU is Int16 here and in SubeBilgi, but MatrahKdvBilgi stores SubeKodu as a string, so
    /// matching them needs a conversion.
    /// </summary>
    public class SubeBilgileri
    {
        public Int16 SUBE_KODU { get; set; }

        public string UNVAN { get; set; }
    }
    public class SubeBilgi
    {
        public Int16 SUBE_KODU { get; set; }
        public string FTIRSIP { get; set; }
        public decimal FATALTM1 { get; set; }
        public decimal FATALTM2 { get; set; }
    }
    /// <summary>
    /// TOPLAM1 is decimal but TOPLAM2 to TOPLAM4 are int, so putting a decimal into them needs a
    /// cast that drops the fraction. For example, 12.75 becomes 12.
    /// </summary>
    public class KdvBilgi
    {
        public decimal STHAR_KDV { get; set; }
        public decimal TOPLAM1 { get; set; }
        public int TOPLAM2 { get; set; }
        public int TOPLAM3 { get; set; }
        public int TOPLAM4 { get; set; }

    }
    public class MatrahKdvBilgi
    {
        public string SubeKodu { get; set; }
        public decimal Matrah { get; set; }

        public decimal KdvOran { get; set; }
        public decimal KdvTutar { get; set; }

        public string TipAciklama { get; set; }
        public RaporTip Tip { get; set; }

    }

    /// <summary>
    /// Every amount is double and Tarih defaults to DateTime.MinValue when unset.
    /// </summary>
    public class Muavin
    {


        public DateTime Tarih { get; set; }

        public string Fatno { get; set; }

        public string Fisno { get; set; }

        public string Aciklama { get; set; }

        public string Carikod { get; set; }

        public double Caritutar { get; set; }

        public string Digerkod { get; set; }

        public double Digertutar { get; set; }

        public string Kdvkod { get; set; }

        public double Kdvtutar { get; set; }


    }
    public class IsletmeBilgi
    {
        public Int16 ISLETME_KODU { get; set; }
        public string ADI { get; set; }
    }

}
