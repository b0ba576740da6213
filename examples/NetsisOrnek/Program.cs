// Example of TalriZoData's Netsis calls, on the database that EDSCn.cfg beside the executable names.
// Usage: NetsisOrnek [SUBE|*] [SERI] [BASTARIH BITTARIH]
//   SUBE: a branch code, or * for head office (every branch, the default); SERI: e-invoice series (ABC,DEF);
//   dates yyyy-MM-dd (default March 2024). E-archive series ARS; errors go to NetsisOrnek.log in the temp folder.
using System.Globalization;
using TalriZoData.Data;

namespace NetsisOrnek
{
    /// <summary>
    /// Reads the branch, e-invoice series and period from the arguments into StaticClass, then runs
    /// the AllMetods queries for that period and prints the results to the console. StaticClass is
    /// fully set before the first AllMetods call. The three document lists come first. Then come
    /// the items of the first sales e-invoice, the four VAT base listings for each branch code
    /// Subeler returns, and the ledger rows sorted by Fisno. Last, the log path is printed if the
    /// log file exists.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The default "*" sets MerkezMi true and NetsisSube "0". Any other first argument is
            // used as the branch code, so "3" gives MerkezMi false and NetsisSube "3".
            var sube = args.Length > 0 ? args[0] : "*";
            StaticClass.MerkezMi = sube == "*";
            StaticClass.NetsisSube = StaticClass.MerkezMi ? "0" : sube;
            StaticClass.FaturaSeri = args.Length > 1 ? args[1] : "ABC,DEF";
            StaticClass.ArsivSeri = "ARS";
            StaticClass.DosyaYolu = Path.Combine(Path.GetTempPath(), "NetsisOrnek.log");
            // The dates are parsed only when all four arguments are given. With three arguments,
            // args[2] is ignored and the March 2024 defaults hold. A date in another layout makes
            // ParseExact throw before any query runs.
            var basTarih = args.Length > 3 ? DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture) : new DateTime(2024, 3, 1);
            var bitTarih = args.Length > 3 ? DateTime.ParseExact(args[3], "yyyy-MM-dd", CultureInfo.InvariantCulture) : new DateTime(2024, 3, 31);
            Console.WriteLine("Dönem " + basTarih.ToString("yyyy-MM-dd") + " - " + bitTarih.ToString("yyyy-MM-dd") + ", şube " + (StaticClass.MerkezMi ? "tümü (merkez)" : sube) + ", seri " + StaticClass.FaturaSeri);

            BelgeYaz("Alış belgeleri", AllMetods.NetsisAlisFaturalari(basTarih, bitTarih));
            // The sales list is kept, not only printed, because the number of its first document
            // is used for the item query below.
            var satis = AllMetods.NetsisSatisFaturalari(basTarih, bitTarih);
            BelgeYaz("Satış e-faturaları", satis);
            BelgeYaz("Satış e-arşiv faturaları", AllMetods.NetsisSatisArsivFaturalari(basTarih, bitTarih));

            // Items are shown only for the first sales e-invoice, and nothing is shown when the
            // list is empty.
            if (satis.Count > 0)
            {
                Console.WriteLine(satis[0].NetsisBelgeNo + " kalemleri:");
                foreach (var k in AllMetods.NetsisFaturaKalemleri(satis[0].NetsisBelgeNo))
                    Console.WriteLine("  " + k.StokKodu + " " + k.StokAdi + "  " + k.Adet.ToString("N2") + " x " + k.NFiyat.ToString("N2") + "  KDV %" + k.KdvOrani.ToString("0.##") + "  " + k.StokTip);
            }

            Console.WriteLine("KDV matrahları:");
            foreach (var kod in AllMetods.Subeler(basTarih, bitTarih))
            {
                Console.WriteLine("  Şube " + kod);
                MatrahYaz("Alış", AllMetods.AlisMatrahi(basTarih, bitTarih, kod));
                MatrahYaz("Alış iade", AllMetods.AlisIadeMatrahi(basTarih, bitTarih, kod));
                MatrahYaz("Satış", AllMetods.SatisMatrahi(basTarih, bitTarih, kod));
                MatrahYaz("Satış iade", AllMetods.SatisIadeMAtrahi(basTarih, bitTarih, kod));
            }

            Console.WriteLine("Muavin:");
            // Muavin is called with 0 as its third argument. Its rows are ordered by Fisno before
            // printing.
            foreach (var m in AllMetods.Muavin(basTarih, bitTarih, 0).OrderBy(m => m.Fisno))
                Console.WriteLine("  " + m.Tarih.ToString("yyyy-MM-dd") + " " + m.Fisno + " " + m.Fatno + " " + m.Aciklama + "  " + m.Carikod + " " + m.Caritutar.ToString("N2") + "  " + m.Digerkod + " " + m.Digertutar.ToString("N2") + "  " + m.Kdvkod + " " + m.Kdvtutar.ToString("N2"));

            // Only the file's existence is checked, so the path is printed whenever the file is
            // there.
            if (File.Exists(StaticClass.DosyaYolu))
                Console.WriteLine("Hata kaydı: " + StaticClass.DosyaYolu);
        }

        /// <summary>
        /// Prints the count, then one line per document; shared by the purchase, e-invoice and
        /// e-archive lists.
        /// </summary>
        static void BelgeYaz(string baslik, List<NetsisFaturalari> belgeler)
        {
            Console.WriteLine(baslik + ": " + belgeler.Count);
            foreach (var f in belgeler)
                Console.WriteLine("  " + f.BelgeTarih.ToString("yyyy-MM-dd") + " " + f.NetsisBelgeNo + " " + f.GibBelgeNo + " " + f.CariKod + "  " + f.Sube + "  ara " + f.AraToplam.ToString("N2") + " KDV " + f.KdvToplam.ToString("N2") + " toplam " + f.GenelToplam.ToString("N2"));
        }

        /// <summary>
        /// One line per rate. The "0.##" format drops trailing zeros, so a rate of 20 prints as
        /// "%20". The total is printed with two decimals.
        /// </summary>
        static void MatrahYaz(string tip, List<KdvBilgi> oranlar)
        {
            foreach (var k in oranlar)
                Console.WriteLine("    " + tip + " %" + k.STHAR_KDV.ToString("0.##") + ": " + k.TOPLAM1.ToString("N2"));
        }
    }
}
