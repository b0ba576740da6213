/*
 * Plain settings classes form a tree: a Sirket holds Isletme entries, each Isletme holds Sube
 * entries, and each Sube bundles Logo credentials and serial prefixes, folder paths, mail server
 * fields and an extra flag object. They have only auto-properties with public setters. The lists
 * are not initialized, so they stay null until assigned.
 */
using System.Collections.Generic;

namespace TalriZoData.Data
{
    public class Classes
    {

    }

    public class Sirket
    {
        public string sirketKodu { get; set; }
        public List<Isletme> isletme { get; set; }

    }
    public class Isletme
    {
        public string isletmeKodu { get; set; }
        public List<Sube> sube { get; set; }
    }

    public class Sube
    {

        public string subekodu { get; set; }
        public Logo logo { get; set; }
        public Klasor klasor { get; set; }
        public Mail mail { get; set; }
        public Diger diger { get; set; }
        public bool prmKayit { get; set; }


    }

    public class Logo
    {
        public string kullaniciAdi { get; set; }
        public string sifre { get; set; }
        public string ArsivSeriNo { get; set; }
        public string FaturaSeriNo { get; set; }
        /// <summary>
        /// The initializer runs at construction, so the flag reads false whenever a source leaves
        /// it unset.
        /// </summary>
        public bool BelgeNoGibKullan { get; set; } = false;
    }

    public class Klasor
    {
        public string alisFatYol { get; set; }
        public string satisFatYol { get; set; }
        public string arsivYol { get; set; }
        public string satisIrsYol { get; set; }
        public string alisIrsYol { get; set; }

    }

    public class Mail
    {
        public string mailAdres { get; set; }
        public string mailSifre { get; set; }
        public string mailUnvan { get; set; }
        public string smptAdres { get; set; }
        /// <summary>
        /// Held as a string, so nothing here checks that it is a valid port number.
        /// </summary>
        public string smptPort { get; set; }
        public bool ssl { get; set; }

    }

    public class Diger
    {
        public bool merkezMi { get; set; } = false;

    }
}
