/*
 * Checks the static AllMetods lookups against a SQL Server with fixed sample rows: businesses,
 * branches of a business, companies on a server, account records by code or tax number, and
 * registration status. The lookups take their connection settings from the config file at Cfg,
 * which the closed-port test shows by rewriting that file. That test must restore the original
 * text in finally, or every later test would connect to the dead port. It also points
 * StaticClass.DosyaYolu at a fresh temp file, so its log assertion sees only its own entry.
 */
using System.Text.RegularExpressions;
using TalriZoData.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The connection, company, business, branch, account and e-invoice registration calls, against
    /// the SQL Server stand-in (bash stubs/sqlserver.sh) and its sample data
    /// (stubs/SqlServer/netsis-data.sql); EDSCn.cfg sits beside the test executable.
    /// </summary>
    public class NetsisTests
    {
        /// <summary>
        /// StaticClass.AppPath and StaticClass.Cfg are joined by plain concatenation with no
        /// separator added, so any separator has to come from one of the two values.
        /// </summary>
        static readonly string Cfg = StaticClass.AppPath + StaticClass.Cfg;

        [Fact]
        public void IsletmeListesi_AktifIsletmeler()
        {
            var liste = AllMetods.IsletmeListesi();
            // The assertion compares the exact sequence {1}, so any further business returned by
            // IsletmeListesi fails the test.
            Assert.Equal(new short[] { 1 }, liste.Select(i => i.ISLETME_KODU));
            Assert.Equal("Merkez İşletmesi", liste[0].ADI);
        }

        [Fact]
        public void SubeListesi_IsletmeninAktifSubeleri()
        {
            // Sorted by SUBE_KODU first because the assertion compares ordered sequences, and code
            // 0 must come before 1.
            var liste = AllMetods.SubeListesi(1).OrderBy(s => s.SUBE_KODU).ToList();
            Assert.Equal(new short[] { 0, 1 }, liste.Select(s => s.SUBE_KODU));
            Assert.Equal(new[] { "Merkez Şube", "Çankaya Şubesi" }, liste.Select(s => s.UNVAN));
            // A business with no branches must give an empty list rather than null or an
            // exception.
            Assert.Empty(AllMetods.SubeListesi(5));
        }

        [Fact]
        public void SirketListesi_SunucununSirketleri()
        {
            var ini = new IniFiles(Cfg);
            // Server and SQL user come from the EDS section of the config file, and the password
            // is passed in directly.
            string sunucu = ini.Read("EDS", "NetsisServer"), kullanici = ini.Read("EDS", "NetsisSqlUser");
            Assert.Equal(new[] { "DENEME", "NETSIS2024", "NETSIS2025" }, AllMetods.SirketListesi(sunucu, kullanici, "Netsis123").Order());
            // A wrong password must produce an empty list instead of throwing.
            Assert.Empty(AllMetods.SirketListesi(sunucu, kullanici, "yanlis"));
        }

        [Fact]
        public void CariBilgiler_KodlaVergiVeKimlikNumarasiyla()
        {
            var cari = AllMetods.CariBilgiler("120.01.001");
            Assert.Equal(("120.01.001", "Ağaç Ürünleri Ltd. Şti.", "1234567890"), (cari.CariKod, cari.CariIsim, cari.Vkn));
            // CariBilgiler2 looks up by tax or identity number, and both the ten-digit and the
            // eleven-digit number resolve to their account codes.
            Assert.Equal("120.01.001", AllMetods.CariBilgiler2("1234567890").CariKod);
            var kisi = AllMetods.CariBilgiler2("12345678901");
            Assert.Equal(("120.01.002", "Gülşen Öztürk", "12345678901"), (kisi.CariKod, kisi.CariIsim, kisi.Vkn));
            // An unknown code still returns an object, with a null CariKod, so callers check the
            // field rather than the result.
            Assert.Null(AllMetods.CariBilgiler("999").CariKod);
        }

        [Fact]
        public void MukellefMi_KayitTarihindenItibaren()
        {
            // The registration boundary: the day before the registration date gives false, and
            // that date itself gives true.
            Assert.False(AllMetods.MukellefMi("1234567890", new DateTime(2024, 2, 29)));
            Assert.True(AllMetods.MukellefMi("1234567890", new DateTime(2024, 3, 1)));
            Assert.False(AllMetods.MukellefMi("12345678901", new DateTime(2024, 3, 1)));
        }

        [Fact]
        public void KapaliPort_BosSonucVeLogKaydi()
        {
            // The original config text is kept so finally can write it back even when an assertion
            // fails.
            var asil = File.ReadAllText(Cfg);
            StaticClass.DosyaYolu = Path.GetTempFileName();
            try
            {
                // Port 1 is closed; the short timeout keeps SqlClient from retrying the refused connection for 15 s.
                File.WriteAllText(Cfg, Regex.Replace(asil, "NetsisServer=.*", "NetsisServer=127.0.0.1,1;Connect Timeout=1"));
                // The connection failure must be swallowed: the call returns an empty list and
                // writes the method's name to the log at DosyaYolu.
                Assert.Empty(AllMetods.NetsisFaturaKalemleri("ABC202400000001"));
                Assert.Contains("NetsisFaturaKalemleri", File.ReadAllText(StaticClass.DosyaYolu));
            }
            finally
            {
                File.WriteAllText(Cfg, asil);
            }
        }
    }
}
