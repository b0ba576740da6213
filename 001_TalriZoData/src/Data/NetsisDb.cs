/*
 * Entity Framework context whose connection string is built from the EDS section of the config
 * file beside the executable, after the stored SQL password is decrypted. If reading or decrypting
 * throws, the error is logged and an empty string goes to the base constructor.
 */
using System.Data.Entity;
using System.Diagnostics;
using System.IO;

namespace TalriZoData.Data
{
    public class NetsisDb : DbContext
    {
        /// <summary>
        /// ConnStr is static because it must run before the base constructor, which receives its
        /// result.
        /// </summary>
        public NetsisDb() : base(ConnStr())
        {
        }
        private static string ConnStr()
        {
            IniFiles ini = new IniFiles(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + StaticClass.Cfg);
            try
            {
                string serverIp = ini.Read("EDS", "NetsisServer"),
                    netsisSirket = ini.Read("EDS", "NetsisSirket"),
                    user = ini.Read("EDS", "NetsisSqlUser"),
                    pass = ini.DecryptString(ini.Read("EDS", "NetsisSqlPass"));
                return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Integrated Security=false;", serverIp, netsisSirket, user, pass);
            }
            catch (System.Exception ex)
            {
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : NetsisDb --> ConnStr() \nTARİH : " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return "";
            }
        }
    }
}
