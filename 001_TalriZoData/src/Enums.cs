/*
 * Holds SonucTuru, whose Description texts GetEnumDescription returns. Its values start at 1, so
 * an unset default of 0 matches no member.
 */
namespace TalriZoData
{
    public class Enums
    {
        public enum SonucTuru
        {
            [System.ComponentModel.Description("Başarılı")]
            Basarili = 1,

            [System.ComponentModel.Description("Hata")]
            Hata = 2,

            [System.ComponentModel.Description("Bilgi")]
            Bilgi = 3,
        }
    }
}
