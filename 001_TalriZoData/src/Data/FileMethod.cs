using System;
using System.IO;

namespace TalriZoData.Data
{
    public class FileMethod
    {
        /// <summary>
        /// Appends to the file, creating it if absent; any error is swallowed, so a failed write is
        /// silent.
        /// </summary>
        public void JsonDosyayaYaz1(string text, string veriTabani)
        {
            try
            {
                StreamWriter yaz = new StreamWriter(new FileStream(veriTabani,
                FileMode.Append, FileAccess.Write));
                yaz.Write(text);
                yaz.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, so the whole text replaces prior content.
        /// Errors are swallowed.
        /// </summary>
        public void JsonDosyayaYaz(string text, string veriTabani)
        {
            try
            {
                StreamWriter yaz = new StreamWriter(new FileStream(veriTabani,
                FileMode.Create, FileAccess.Write));
                yaz.Write(text);
                yaz.Close();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Returns an empty string on any failure, so callers cannot tell a missing file from an
        /// empty one.
        /// </summary>
        public string JsonDosyadanOku(string veriTabani)
        {
            try
            {
                using (StreamReader sr = new StreamReader(veriTabani))
                {
                    var contents = sr.ReadToEnd();
                    sr.Close();
                    return contents;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
