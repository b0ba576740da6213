/*
 * Process-wide static settings shared across the application: Logo credentials and serial
 * prefixes, the Netsis server and company selection, folder paths, mail server fields and flags.
 * Most of them stay empty until other code assigns them. A few are fixed at type initialization,
 * such as the config file name and the paths of two JSON files in the executable's directory.
 * Because every member is static and settable, all callers see the latest assignment.
 */
using System.IO;
using System.Diagnostics;

namespace TalriZoData.Data
{
    public static class StaticClass
    {
        public static string LogoUser { get; set; }
        public static string LogoPass { get; set; }
        public static string ArsivSeri { get; set; }
        public static string FaturaSeri { get; set; }
        public static bool BelgeNoGibKullan { get; set; } = false;
        public static bool MerkezMi { get; set; } = false;
        /// <summary>
        /// Leading directory separator lets it be appended directly to AppPath.
        /// </summary>
        public static string Cfg = Path.DirectorySeparatorChar + "EDSCn.cfg";
        /// <summary>
        /// Resolved once from the running process's main module, so it names the executable's
        /// folder, not the current working directory.
        /// </summary>
        public static string AppPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        public static string UygulamaAciklama = "EDS";
        public static string uygulamaKodu = "11";
        public static string sunucuAdresi = "yazilim.selteria.example:1001";
        public static string NetsisServer { get; set; }
        public static string NetsisSqlUser { get; set; }
        public static string NetsisSqlPass { get; set; }
        public static string NetsisSirket { get; set; }
        public static string NetsisIsletme { get; set; }
        public static string NetsisIsletmeText { get; set; }
        public static string NetsisSube { get; set; }
        public static string NetsisSubeText { get; set; }
        public static string AlisFatDosyaYolu;
        public static string SatisFatDosyaYolu;
        public static string ArsivDosyaYolu;
        public static string SatisIrsDosyaYolu;
        public static string AlisIrsDosyaYolu;
        public static string LogYolu { get; set; }
        public static string TempYolu { get; set; }
        /// <summary>
        /// The full path is the executable folder, a separator and the file name: an executable in
        /// C:\App gives C:\App\EDSJson.json.
        /// </summary>
        public static string veriTabani = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + Path.DirectorySeparatorChar + "EDSJson.json";
        public static string mailVeriTabani = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + Path.DirectorySeparatorChar + "EDSMailJson.json";
        public static string DosyaYolu { get; set; }
        public static string MailAdres;
        public static string MailSifre;
        public static string MailUnvan;
        public static string SmptAdres;
        public static string SmptPort;
        public static bool Ssl;
    }
}
