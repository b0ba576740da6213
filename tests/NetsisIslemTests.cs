using TalriZoData.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The invoice, invoice line, VAT base, ledger and invoice closing calls, against the SQL Server stand-in, its
    /// sample data of March 2024 (stubs/SqlServer/netsis-data.sql) and 001_TalriZoData/sql/EdsNesneleri.sql.
    /// The waybill calls are left out: the given SQL reads the smallint SUBE_KODU into the string Sube.
    /// </summary>
    public class NetsisIslemTests : IDisposable
    {
        static readonly DateTime Bas = new(2024, 3, 1), Bit = new(2024, 3, 31);
        readonly bool merkezMi = StaticClass.MerkezMi;
        readonly string sube = StaticClass.NetsisSube, seri = StaticClass.FaturaSeri, arsivSeri = StaticClass.ArsivSeri, dosyaYolu = StaticClass.DosyaYolu;

        public NetsisIslemTests() => StaticClass.DosyaYolu = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(StaticClass.DosyaYolu);
            (StaticClass.MerkezMi, StaticClass.NetsisSube, StaticClass.FaturaSeri, StaticClass.ArsivSeri, StaticClass.DosyaYolu) = (merkezMi, sube, seri, arsivSeri, dosyaYolu);
        }

        static string[] Nolar(List<NetsisFaturalari> liste) => liste.Select(f => f.NetsisBelgeNo).Order(StringComparer.Ordinal).ToArray();

        static (decimal, decimal)[] Oranlar(List<KdvBilgi> liste) => liste.Select(k => (k.STHAR_KDV, k.TOPLAM1)).ToArray();

        [Fact]
        public void AlisFaturalari_FaturaDekontKasaVeSubeFiltresi()
        {
            StaticClass.MerkezMi = true;
            StaticClass.NetsisSube = "0";
            var hepsi = AllMetods.NetsisAlisFaturalari(Bas, Bit);
            // Both ends of the period are in (SIA.. on 03-01, receipt 502 on 03-31), 02-29 and 04-01 are out;
            // the 15-character receipt 503 and the type T cash slip are left out.
            Assert.Equal(new[] { "501", "502", "ALS202400000001", "ALS202400000002", "KSA2024000000001", "KSA2024000000003", "SIA202400000001" }, Nolar(hepsi));
            var fatura = hepsi.Single(f => f.NetsisBelgeNo == "ALS202400000001");
            Assert.Equal((NetsisBelgeTip.Fatura, "XYZ2024000000007", 580m, 108m, 2, "Merkez Şube"), (fatura.NetsisBelgeTip, fatura.GibBelgeNo, fatura.AraToplam, fatura.KdvToplam, fatura.KalemAdedi, fatura.Sube));
            var dekont = hepsi.Single(f => f.NetsisBelgeNo == "502");
            Assert.Equal((NetsisBelgeTip.Dekont, "DKT2024000000002", 200m, "Çankaya Şubesi"), (dekont.NetsisBelgeTip, dekont.GibBelgeNo, dekont.AraToplam, dekont.Sube));
            Assert.Equal(NetsisBelgeTip.Kasa, hepsi.Single(f => f.NetsisBelgeNo == "KSA2024000000003").NetsisBelgeTip);

            StaticClass.MerkezMi = false;
            StaticClass.NetsisSube = "1";
            Assert.Equal(new[] { "502", "ALS202400000002", "KSA2024000000003" }, Nolar(AllMetods.NetsisAlisFaturalari(Bas, Bit)));
        }

        [Fact]
        public void SatisFaturalari_SeriVeSubeFiltresi()
        {
            StaticClass.MerkezMi = true;
            StaticClass.FaturaSeri = "ABC,DEF";
            var hepsi = AllMetods.NetsisSatisFaturalari(Bas, Bit);
            // ARS, GHI and IAD are other series; ABC..02 is dated the day after the period.
            Assert.Equal(new[] { "ABC202400000001", "DEF202400000001" }, Nolar(hepsi));
            var dolar = hepsi[hepsi.FindIndex(f => f.NetsisBelgeNo == "DEF202400000001")];
            Assert.Equal(((byte)1, (byte)1, 250m, 275m, "Çankaya Şubesi"), (dolar.BelgeTipi, dolar.DovizTipi, dolar.AraToplam, dolar.GenelToplam, dolar.Sube));

            StaticClass.MerkezMi = false;
            StaticClass.NetsisSube = "0";
            Assert.Equal(new[] { "ABC202400000001" }, Nolar(AllMetods.NetsisSatisFaturalari(Bas, Bit)));
            StaticClass.FaturaSeri = "";
            Assert.Empty(AllMetods.NetsisSatisFaturalari(Bas, Bit));
        }

        [Fact]
        public void SatisArsivFaturalari_SubeSifirinUnvaniyla()
        {
            StaticClass.MerkezMi = true;
            StaticClass.ArsivSeri = "ARS";
            var hepsi = AllMetods.NetsisSatisArsivFaturalari(Bas, Bit);
            Assert.Equal(new[] { "ARS202400000001", "ARS202400000002" }, Nolar(hepsi));
            Assert.All(hepsi, f => Assert.Equal("Merkez Şube", f.Sube));

            StaticClass.MerkezMi = false;
            StaticClass.NetsisSube = "1";
            var sube1 = AllMetods.NetsisSatisArsivFaturalari(Bas, Bit);
            Assert.Equal(("ARS202400000002", "Merkez Şube"), (sube1.Single().NetsisBelgeNo, sube1[0].Sube));
        }

        [Fact]
        public void FaturaKalemleri_BirFaturanin()
        {
            var kalemler = AllMetods.NetsisFaturaKalemleri("DEF202400000001").OrderBy(k => k.StokKodu, StringComparer.Ordinal).ToList();
            Assert.Equal(new[] { ("STK001", "Çam Kereste", 1m, 300m, 300m), ("STK002", "Meşe Parke", 1m, -50m, 0m) },
                kalemler.Select(k => (k.StokKodu, k.StokAdi, k.Adet, k.NFiyat, k.BFiyat)));
            Assert.All(kalemler, k => Assert.Equal(("DEF202400000001", new DateTime(2024, 3, 31), 10m, "A", "120.01.001"), (k.FaturaNo, k.Tarih, k.KdvOrani, k.StokTip, k.CariKod)));
            Assert.Empty(AllMetods.NetsisFaturaKalemleri("YOK"));
        }

        [Fact]
        public void KdvMatrahlari_SubelerVeOranlar()
        {
            // Branch 2 has only a VAT-free invoice; waybills ('3', '4') do not count.
            var subeler = AllMetods.Subeler(Bas, Bit);
            Assert.Equal(new short[] { 0, 1 }, subeler);
            // Purchases, branch 0: ALS..01 5 x 100 at 20 %; its 10 % line has net = gross = 40, DOVTIP 0 and
            // DOVFIAT 45, so 45 x 2 = 90. (SIA..01 is TIPI 5, ALS..03 before the period.) Branch 1: ALS..02 2 x 100.
            Assert.Equal(new[] { (10m, 90m), (20m, 500m) }, Oranlar(AllMetods.AlisMatrahi(Bas, Bit, 0)));
            Assert.Equal(new[] { (20m, 200m) }, Oranlar(AllMetods.AlisMatrahi(Bas, Bit, 1)));
            // Purchase returns, branch 0: IAD..01 2 x 50 + the 'E' row of zero quantity |-15| x 1 = 115.
            Assert.Equal(new[] { (10m, 115m) }, Oranlar(AllMetods.AlisIadeMatrahi(Bas, Bit, 0)));
            Assert.Empty(AllMetods.AlisIadeMatrahi(Bas, Bit, 1));
            // Sales, branch 0: ABC..01 10 x 60 + 4 x 100 + 'E' row |-20| x 1 = 1020, ARS..01 1 x 100: 1120 (ABC..02
            // is after the period, IAD..01 TIPI 4). Branch 1: DEF..01 dollar line 300 (its TL net price) and the
            // discount line -50 (gross 0, sign kept) = 250 at 10 %; ARS..02 200 at 20 %.
            Assert.Equal(new[] { (20m, 1120m) }, Oranlar(AllMetods.SatisMatrahi(Bas, Bit, 0)));
            Assert.Equal(new[] { (10m, 250m), (20m, 200m) }, Oranlar(AllMetods.SatisMatrahi(Bas, Bit, 1)));
            // Sales returns, branch 0: SIA..01 3 x 60 = 180; its line on branch 1 is left out.
            Assert.Equal(new[] { (20m, 180m) }, Oranlar(AllMetods.SatisIadeMAtrahi(Bas, Bit, 0)));
            Assert.Empty(AllMetods.SatisIadeMAtrahi(Bas, Bit, 1));
        }

        [Fact]
        public void Muavin_DonemdekiFaturaFisleri()
        {
            // MF0003 belongs to no invoice, MF0004 is after the period. Debit plus, credit minus.
            var fisler = AllMetods.Muavin(Bas, Bit, 0).OrderBy(m => m.Fisno, StringComparer.Ordinal).ToList();
            Assert.Equal(new[]
            {
                (new DateTime(2024, 3, 5), "ABC202400000001", "MF0001", "Satış faturası", "120.01.001", 1224d, "600.01.001", -1020d, "391.01.001", -204d),
                (new DateTime(2024, 3, 10), "ALS202400000001", "MF0002", "Alış faturası", "320.01.001", -688d, "153.01.001", 580d, "191.01.001", 108d),
            }, fisler.Select(m => (m.Tarih, m.Fatno, m.Fisno, m.Aciklama, m.Carikod, m.Caritutar, m.Digerkod, m.Digertutar, m.Kdvkod, m.Kdvtutar)));
        }

        [Fact]
        public void FaturayiKapat_KapatilmismiVeAc()
        {
            var tarih = new DateTime(2024, 3, 5);
            Assert.True(AllMetods.FaturayiKapat(DateTime.Today, tarih, "ABC202400000001", "ABC2024000000001", "1234567890"));
            Assert.True(AllMetods.FaturaKapatilmismi(tarih, "1234567890", "ABC2024000000001"));
            Assert.False(AllMetods.FaturaKapatilmismi(tarih.AddDays(1), "1234567890", "ABC2024000000001"));
            Assert.True(AllMetods.FaturayiAc(DateTime.Today, tarih, "ABC202400000001", "ABC2024000000001", "1234567890"));
            Assert.False(AllMetods.FaturaKapatilmismi(tarih, "1234567890", "ABC2024000000001"));
            Assert.Equal("", File.ReadAllText(StaticClass.DosyaYolu));
            // An 18-character invoice number does not fit the 16-character column, so no row is written.
            Assert.False(AllMetods.FaturayiKapat(DateTime.Today, tarih, "ABC202400000000002", "ABC2024000000002", "1234567890"));
            Assert.False(AllMetods.FaturaKapatilmismi(tarih, "1234567890", "ABC2024000000002"));
        }
    }
}
