using System;
using System.IO;
using System.Security.Cryptography;

namespace TalriZoData.Data
{
    public class IniFiles
    {
        /// <summary>
        /// AES-256-CBC key and IV of the passwords kept in the cfg file; the README shows the
        /// openssl command that makes such a value.
        /// </summary>
        private const string SifreAnahtari = "5441524c495a4f2d4544532d534946524540414e48544152492d323032342121";
        private const string SifreIv = "4544532d4e45545349532d4956212121";

        private readonly string path;

        public IniFiles(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// Returns the value of key in [section], or an empty string when the file, the section
        /// or the key is missing. Names are matched ignoring case.
        /// </summary>
        public string Read(string section, string key)
        {
            if (!File.Exists(path))
                return "";
            string bolum = null;
            foreach (string satir in File.ReadAllLines(path))
            {
                string s = satir.Trim();
                int esit = s.IndexOf('=');
                if (s.StartsWith("[") && s.EndsWith("]"))
                    bolum = s.Substring(1, s.Length - 2).Trim();
                else if (esit >= 0 && !s.StartsWith(";") && string.Equals(bolum, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(s.Substring(0, esit).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return s.Substring(esit + 1).Trim();
            }
            return "";
        }

        public string DecryptString(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Convert.FromHexString(SifreAnahtari);
                return System.Text.Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(text), Convert.FromHexString(SifreIv)));
            }
        }
    }
}
