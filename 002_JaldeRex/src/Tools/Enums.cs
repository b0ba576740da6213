/*
 * Defines two enums nested in a holder class for outgoing documents: one tracks how far sending
 * has got, the other the processing state, and each value carries a Description attribute with
 * Turkish text.
 */
namespace JaldeRex.Tools
{
    public class Enums
    {
        public enum GidenBelgeGönderimDurumu
        {
            [System.ComponentModel.Description("Kuyruğa eklendi.")]
            KuyrugaEklendi = -1,
            [System.ComponentModel.Description("Gönderilemedi, sistem gönderim işlemini yeniden deneyecek.")]
            Gonderilemedi = 0,
            [System.ComponentModel.Description("Gönderilecek")]
            Gonderilecek = 1,
            [System.ComponentModel.Description("Gönderildi")]
            Gonderildi = 2,
            [System.ComponentModel.Description("GİB merkez yanıtı geldi")]
            GibMerkezYanitiGeldi = 3,
            [System.ComponentModel.Description("Alıcı yanıtı geldi")]
            AliciYanitiGeldi=4
        }
        public enum GidenBelgeDurum
        {
            /// <summary>
            /// Values start at 1, so a default-initialized field of this type holds 0, which names
            /// no member.
            /// </summary>
            [System.ComponentModel.Description("Alındı, işlenmeyi bekliyor")]
            Isleniyor = 1,
            [System.ComponentModel.Description("İşlenemedi. aciklama alanında hata mesajı bulunabilir")]
            Islenemedi = 2,
            [System.ComponentModel.Description("İşlendi, gönderime hazır")]
            Islendi = 3,
        }
    }
}
