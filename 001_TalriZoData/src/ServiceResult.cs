/*
 * Carries an outcome kind, a message and two untyped payloads that callers must cast; the
 * parameterless constructor leaves SonucTuru at 0, which matches no member.
 */
namespace TalriZoData
{
    public class ServiceResult
    {
        public ServiceResult()
        {

        }
        public ServiceResult(Enums.SonucTuru sonucTuru, string mesaj, object extraData = null, object extraData1 = null)
        {
            SonucTuru = sonucTuru;
            Mesaj = mesaj;
            ExtraData = extraData;
            ExtraData1 = extraData1;
        }
        public Enums.SonucTuru SonucTuru { get; set; }
        public string Mesaj { get; set; }
        public object ExtraData { get; set; }
        public object ExtraData1 { get; set; }
    }
}
