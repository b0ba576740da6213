/*
 * Defines enums for document kinds, comparison status and report kinds, each member tagged with a
 * System.ComponentModel Description text that can differ from the member name, for example by
 * using accented spellings. Numbering starts at 1 in every enum, so a field left at its default
 * holds 0, which matches no declared member.
 */
using System.ComponentModel;

namespace TalriZoData.Data
{
    public enum NetsisBelgeTip
    {
        [Description("FATURA")]
        Fatura = 1,
        [Description("DEKONT")]
        Dekont = 2,
        [Description("KASA")]
        Kasa = 3,
    }

    public enum BelgeTip
    {
        [Description("E-FATURA")]
        EFatura = 1,
        [Description("E-ARŞİV")]
        EArsiv = 2,
        [Description("MATBU")]
        Matbu = 3,
        [Description("E-İRSALİYE")]
        EIrsaliye = 4,
        [Description("E-FATURA DEĞİL")]
        EFatDegil = 5
    }

    /// <summary>
    /// The three values cover a record found in both systems or in only one of them; no member
    /// stands for a record absent from both.
    /// </summary>
    public enum StatusCode
    {
        [Description("NetsisdeVarLogodaVar")]
        NetsisVarLogoVar = 1,
        [Description("NetsisdeVarLogodaYok")]
        NetsisVarLogoYok = 2,
        [Description("NetsisdeYokLogodaVar")]
        NetsisYokLogoVar = 3
    }

    public enum RaporTip
    {
        [Description("Alış")]
        Alis = 1,
        [Description("Alış İade")]
        AlisIade = 2,
        [Description("Satış")]
        Satis = 3,
        [Description("Satış İade")]
        SatiIade = 4
    }
}
