/*
 * Tests the helper routines that need no database: invoice number widening, log appends, the JSON
 * store file, PDF extraction from zip archives, text export into Temp, handing a path to the
 * desktop opener, mail through a local SMTP server, and the enum and exception text helpers.
 * Several tests depend on the surrounding run. The opener test needs XDG_OPEN_KAYIT, and the mail
 * test needs SMTP_PORT and the Maildir under stubs/.run. Temp and the store file sit under the
 * executable's folder.
 */
using System.Globalization;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using TalriZoData;
using TalriZoData.Data;
using TalriZoData.Tool;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tests share static state such as StaticClass.DosyaYolu, the store file path and the
    /// current culture, so each test sets or deletes what it relies on before asserting.
    /// </summary>
    public class TalriZoTests
    {
        [Fact]
        public void ELogoFatNo_FaturaYiliniKullanir()
        {
            // A 15-character number, made of 3 prefix letters, the 4-digit year and 8 serial
            // digits, is widened to 16 characters by padding the serial to nine digits. A string
            // too short to hold a prefix and a year gives an empty string.
            Assert.Equal("ABC2023000000123", AllMetods.ELogoFatNo("ABC202300000123"));
            Assert.Equal("", AllMetods.ELogoFatNo("ABC123"));
        }

        [Fact]
        public void DosyayaYaz_KayitEkler()
        {
            StaticClass.DosyaYolu = Path.GetTempFileName();
            AllMetods.DosyayaYaz("birinci hata");
            AllMetods.DosyayaYaz("ikinci hata");
            // Each entry is written as three newlines, a space, the text and a newline. Both
            // entries remain in the file, so the call appends rather than overwrites.
            Assert.Equal("\n\n\n birinci hata\n\n\n\n ikinci hata\n", File.ReadAllText(StaticClass.DosyaYolu));
        }

        [Fact]
        public void FileMethod_YazarEklerOkur()
        {
            var dosya = new FileMethod();
            var sirket = new Sirket { sirketKodu = "TALRI", isletme = new List<Isletme> { new Isletme { isletmeKodu = "1", sube = new List<Sube> { new Sube { subekodu = "0", mail = new Mail { smptPort = "2525" }, diger = new Diger { merkezMi = true } } } } } };
            File.Delete(StaticClass.veriTabani);
            // Reading a missing file yields an empty string, not an exception.
            Assert.Equal("", dosya.JsonDosyadanOku(StaticClass.veriTabani));
            dosya.JsonDosyayaYaz(new string('x', 1000), StaticClass.veriTabani);
            // The second write must replace the 1000-character text completely, or the deserialize
            // below would fail on leftover characters.
            dosya.JsonDosyayaYaz(JsonSerializer.Serialize(sirket), StaticClass.veriTabani);
            var okunan = JsonSerializer.Deserialize<Sirket>(dosya.JsonDosyadanOku(StaticClass.veriTabani));
            Assert.Equal("2525", okunan.isletme[0].sube[0].mail.smptPort);
            Assert.True(okunan.isletme[0].sube[0].diger.merkezMi);
            // JsonDosyayaYaz1 appends to the existing content instead of replacing it.
            dosya.JsonDosyayaYaz1("ek", StaticClass.veriTabani);
            Assert.Equal(JsonSerializer.Serialize(sirket) + "ek", dosya.JsonDosyadanOku(StaticClass.veriTabani));
            File.Delete(StaticClass.veriTabani);
        }

        [Fact]
        public void ZipToFiles_YalnizPdfleriAcar()
        {
            var klasor = Directory.CreateTempSubdirectory().FullName;
            var zip = Path.Combine(klasor, "belgeler.zip");
            using (var arsiv = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                foreach (var ad in new[] { "fatura.pdf", "fatura.xml", "Haziran/iade.pdf" })
                    using (var yaz = new StreamWriter(arsiv.CreateEntry(ad).Open()))
                        yaz.Write(ad);
            }
            // Only .pdf entries are extracted, with their subfolders kept, and the returned paths
            // follow archive order.
            Assert.Equal(new[] { Path.Combine(klasor, "fatura.pdf"), Path.Combine(klasor, "Haziran", "iade.pdf") }, FileOperation.ZipToFiles(zip, klasor));
            Assert.Equal("Haziran/iade.pdf", File.ReadAllText(Path.Combine(klasor, "Haziran", "iade.pdf")));
            Assert.False(File.Exists(Path.Combine(klasor, "fatura.xml")));

            using (var arsiv = ZipFile.Open(zip + "2", ZipArchiveMode.Create))
                arsiv.CreateEntry("../disari.pdf");
            // An entry whose name climbs out of the folder with .. makes the call throw
            // IOException, and nothing is written outside the target folder.
            Assert.Throws<IOException>(() => FileOperation.ZipToFiles(zip + "2", klasor));
            Assert.False(File.Exists(Path.Combine(klasor, "..", "disari.pdf")));
        }

        [Fact]
        public void CreateText_TempKlasorundeTurkceYazar()
        {
            // Under the Turkish culture the comma is the decimal separator. The lines must still
            // be written exactly as given.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            // Temp is removed first so the test proves that CreateText creates the folder itself.
            if (Directory.Exists(FileOperation.GetExePath("Temp")))
                Directory.Delete(FileOperation.GetExePath("Temp"), true);
            var yol = FileOperation.CreateText(new[] { "Şube: İstanbul", "Tutar: 1,5" }, "rapor");
            Assert.Equal(FileOperation.GetExePath("Temp"), Path.GetDirectoryName(yol));
            // The file name is the prefix, followed by exactly fourteen digits, followed by .txt.
            Assert.Matches(@"^rapor\d{14}\.txt$", Path.GetFileName(yol));
            Assert.Equal(new[] { "Şube: İstanbul", "Tutar: 1,5" }, File.ReadAllLines(yol));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), FileOperation.GetUserProfilePath());
        }

        [Fact]
        public void FileShow_YoluAciciyaVerir()
        {
            var kayit = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("XDG_OPEN_KAYIT", kayit);
            Assert.True(FileOperation.FileShow("/tmp/fatura 1.pdf"));
            // The opener runs asynchronously, so the test polls up to 50 times at 100 ms, about 5
            // seconds in total, for the path it records. The space in that path must reach the
            // opener as part of one argument.
            for (var i = 0; i < 50 && new FileInfo(kayit).Length == 0; i++)
                Thread.Sleep(100);
            Assert.Equal("/tmp/fatura 1.pdf\n", File.ReadAllText(kayit));
        }

        [Fact]
        public void MailGonder_AliciBccVeOkunduBildirimi()
        {
            var port = int.Parse(Environment.GetEnvironmentVariable("SMTP_PORT") ?? "2525");
            var konu = "Fatura " + Guid.NewGuid();
            // The recipient list mixes a valid address with an invalid one after a semicolon, and
            // only the valid one may be used. The read-receipt list is comma-separated and
            // contains one malformed entry, which must be dropped.
            var sonuc = MailMetod.MailGonder(konu, "<p>Faturanız ektedir.</p>", "alici@ornek.com; yanlis adres", "127.0.0.1", port, false, "kullanici", "sifre",
                "eds@ornek.com", "EDS", null, null, "gizli@ornek.com", "okundu@ornek.com,bozuk@,muhasebe@ornek.com");
            Assert.True(sonuc.Durum, sonuc.Detay);
            var posta = Directory.GetFiles(MailKlasoru()).Select(File.ReadAllText).Single(m => m.Contains(konu));
            Assert.Contains("\nTo: alici@ornek.com\n", posta);
            Assert.Contains("\nX-RcptTo: alici@ornek.com, gizli@ornek.com\n", posta);
            // The Bcc address appears exactly once, in the envelope recipients, and never in a
            // visible header.
            Assert.Single(Regex.Matches(posta, "gizli@"));
            Assert.Equal(new[] { "Disposition-Notification-To: okundu@ornek.com", "Disposition-Notification-To: muhasebe@ornek.com" }, posta.Split('\n').Where(s => s.StartsWith("Disposition")).Select(s => s.TrimEnd()));
            // The body starts after the first blank line and is base64 encoded. Newlines are
            // removed before decoding, and the footer from GetMailFooterContent follows the HTML
            // body.
            var govde = posta.Substring(posta.IndexOf("\n\n")).Replace("\n", "");
            Assert.Equal("<p>Faturanız ektedir.</p>" + MailMetod.GetMailFooterContent(), Encoding.UTF8.GetString(Convert.FromBase64String(govde)));

            // An empty recipient list fails before any sending and returns a fixed message.
            sonuc = MailMetod.MailGonder(konu, "", "", "127.0.0.1", port, false, "", "", "eds@ornek.com", "EDS", null, null, "", "");
            Assert.False(sonuc.Durum);
            Assert.Equal("Gönderilecek mail adresi boş olamaz.", sonuc.Mesaj);
            // IsMail splits on a comma by default, so the invalid second part makes the whole
            // string fail. Splitting on a semicolon makes both parts valid.
            Assert.False("alici@ornek.com, yanlis adres".IsMail());
            Assert.True("alici@ornek.com; gizli@ornek.com".IsMail(';'));
        }

        // The Maildir where stubs/smtp.sh keeps what the SMTP server got, found from this file's own path.
        private static string MailKlasoru([CallerFilePath] string dosya = "") => Path.Combine(Path.GetDirectoryName(dosya), "..", "stubs", ".run", "mail", "new");

        [Fact]
        public void Extensions_AciklamaVeHataMetni()
        {
            Assert.Equal("Başarılı", Enums.SonucTuru.Basarili.GetEnumDescription());
            Assert.Equal("Monday", DayOfWeek.Monday.GetEnumDescription());
            // A member with no description attribute yields its name, and a value outside the enum
            // yields an empty string.
            Assert.Equal("", ((Enums.SonucTuru)7).GetEnumDescription());
            var hata = new Exception("dış", new Exception("iç", new Exception("en iç")));
            // Each nested InnerException adds a labelled block, down to the innermost one, before
            // the stack trace.
            Assert.Contains("\nException.Message:\ndış\nInnerException:\niç\nInnerException.InnerException\nen iç\nStackTrace:\n", hata.GetExceptionDetailMessage());
        }
    }
}
