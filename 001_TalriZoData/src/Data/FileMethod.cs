using System;
using System.IO;

namespace TalriZoData.Data
{
    public class FileMethod
    {
        /// <summary>
        /// Appends to the file, creating it if absent. Returns false if the write fails, so the caller
        /// knows the text was not saved.
        /// </summary>
        public bool JsonDosyayaYaz1(string text, string veriTabani)
        {
            try
            {
                StreamWriter yaz = new StreamWriter(new FileStream(veriTabani,
                FileMode.Append, FileAccess.Write));
                yaz.Write(text);
                yaz.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, so the whole text replaces prior content.
        /// Returns false if the write fails, so the caller knows the settings were not saved.
        /// </summary>
        public bool JsonDosyayaYaz(string text, string veriTabani)
        {
            try
            {
                StreamWriter yaz = new StreamWriter(new FileStream(veriTabani,
                FileMode.Create, FileAccess.Write));
                yaz.Write(text);
                yaz.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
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
