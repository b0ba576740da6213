// Stand-in for the PostBox e-document web service, for tests and examples only: the answers of its nine
// operations, computed from the request and postbox-data.json, and the sessions that Login opens.
// Result codes: 1 success, -1 wrong user or password, -2 unknown or closed session, -3 document not found,
// -4 bad paramList. paramList entries are KEY=VALUE: OPTYPE, DOCUMENTTYPE, DATEBY (names or numbers of the
// JaldeRex.Tools enums), BASTARIH and BITTARIH (yyyy-MM-dd, inclusive), UUID (GetMailStatus, repeatable).
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using JaldeRex.PostBoxServiceSvc;
using JaldeRex.Tools;

namespace PostBoxStandIn
{
    /// <summary>
    /// Login finds the user whose name and password both match, and stores a random 32-character
    /// lowercase hex session key for that user in a concurrent dictionary. Logout removes the key.
    /// Every other operation first calls Denetle, which resolves the session and parses paramList
    /// into a Parametreler. An error result there is returned with no data. Documents are only
    /// looked for among those whose Vkn equals the session user's, so one user never sees another's
    /// documents. Veri.Oku loads the data with case-insensitive property names and enums written as
    /// strings.
    /// </summary>
    public class PostaKutusu
    {
        public const int Basarili = 1, HataliGiris = -1, GecersizOturum = -2, BelgeYok = -3, HataliParametre = -4;

        readonly Veri veri;
        readonly ConcurrentDictionary<string, Kullanici> oturumlar = new ConcurrentDictionary<string, Kullanici>();

        public PostaKutusu(Veri veri)
        {
            this.veri = veri;
        }

        static eFaturaWebServiceResultType Sonuc(int kod, string mesaj) => new eFaturaWebServiceResultType { resultCode = kod, resultMsg = mesaj };

        static eFaturaWebServiceResultType Tamam() => Sonuc(Basarili, "İşlem başarılı.");

        public LoginResponse Login(LoginRequest istek)
        {
            var kullanici = veri.Kullanicilar.FirstOrDefault(k => k.KullaniciAdi == istek.login?.userName && k.Sifre == istek.login?.passWord);
            if (kullanici == null)
                return new LoginResponse(Sonuc(HataliGiris, "Kullanıcı adı veya şifre hatalı."), null);
            var oturum = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            oturumlar[oturum] = kullanici;
            return new LoginResponse(Tamam(), oturum);
        }

        public LogoutCevap Logout(LogoutIstek istek)
        {
            oturumlar.TryRemove(istek.sessionID ?? "", out _);
            return new LogoutCevap();
        }

        // The session's user and the parsed paramList, or the error result that the caller returns.
        eFaturaWebServiceResultType Denetle(string oturum, string[] paramList, out Kullanici kullanici, out Parametreler p)
        {
            p = new Parametreler();
            if (!oturumlar.TryGetValue(oturum ?? "", out kullanici))
                return Sonuc(GecersizOturum, "Oturum geçersiz ya da kapatılmış.");
            foreach (var satir in paramList ?? new string[0])
            {
                var esit = satir.IndexOf('=');
                var anahtar = esit < 0 ? "" : satir.Substring(0, esit).Trim().ToUpperInvariant();
                var deger = esit < 0 ? "" : satir.Substring(esit + 1).Trim();
                var dogru = anahtar switch
                {
                    "OPTYPE" => EnumOku(deger, out p.Yon),
                    "DOCUMENTTYPE" => EnumOku(deger, out p.Tur),
                    "DATEBY" => EnumOku(deger, out p.TariheGore),
                    "BASTARIH" => TarihOku(deger, out p.Bas),
                    "BITTARIH" => TarihOku(deger, out p.Bit),
                    "UUID" => UuidEkle(p.Uuidler, deger),
                    _ => false
                };
                if (!dogru)
                    return Sonuc(HataliParametre, "Parametre hatalı: " + satir);
            }
            return Tamam();
        }

        static bool EnumOku<T>(string deger, out T? sonuc) where T : struct, Enum
        {
            var dogru = Enum.TryParse(deger, true, out T t) && Enum.IsDefined(t);
            sonuc = dogru ? t : null;
            return dogru;
        }

        static bool UuidEkle(List<string> uuidler, string deger)
        {
            uuidler.Add(deger);
            return deger.Length > 0;
        }

        static bool TarihOku(string deger, out DateTime? sonuc)
        {
            var dogru = DateTime.TryParseExact(deger, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var t);
            sonuc = dogru ? t : null;
            return dogru;
        }

        IEnumerable<Belge> Belgeleri(Kullanici kullanici) => veri.Belgeler.Where(b => b.Vkn == kullanici.Vkn);

        Belge Bul(Kullanici kullanici, string uuid) => Belgeleri(kullanici).FirstOrDefault(b => b.Bilgi.uuid == uuid);

        public GetDocumentListResponse GetDocumentList(GetDocumentListRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, istek.paramList, out var kullanici, out var p);
            if (sonuc.resultCode != Basarili)
                return new GetDocumentListResponse(sonuc, null);
            Func<Belge, DateTime> tarih = (p.TariheGore ?? DATEBY.BELGE_TARIHI) switch
            {
                DATEBY.OLUSTURULDUGU_TARIH => b => b.OlusturmaTarihi.Date,
                DATEBY.ULASTIGI_TARIH => b => b.UlasmaTarihi.Date,
                _ => b => b.Bilgi.issueDate.Date
            };
            var liste = Belgeleri(kullanici).Where(b => (p.Yon == null || b.Yon == p.Yon) && (p.Tur == null || b.Tur == p.Tur)
                && (p.Bas == null || tarih(b) >= p.Bas) && (p.Bit == null || tarih(b) <= p.Bit));
            return new GetDocumentListResponse(sonuc, liste.OrderBy(tarih).Select(b => b.Bilgi).ToArray());
        }

        public GetDocumentDataResponse GetDocumentData1(GetDocumentDataRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, istek.paramList, out var kullanici, out _);
            if (sonuc.resultCode != Basarili)
                return new GetDocumentDataResponse(sonuc, null);
            var belge = Bul(kullanici, istek.uuid);
            if (belge == null)
                return new GetDocumentDataResponse(Sonuc(BelgeYok, "Belge bulunamadı: " + istek.uuid), null);
            return new GetDocumentDataResponse(sonuc, new DocumentType { binaryData = Encoding.UTF8.GetBytes(belge.Icerik), fileName = belge.DosyaAdi });
        }

        public GetDocumentStatusBatchResponse GetDocumentStatusBatch(GetDocumentStatusBatchRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, istek.paramList, out var kullanici, out _);
            if (sonuc.resultCode != Basarili)
                return new GetDocumentStatusBatchResponse(sonuc, null);
            var durumlar = (istek.uuidList ?? new string[0]).Select(uuid =>
            {
                var belge = Bul(kullanici, uuid);
                return belge == null
                    ? new DocumentStatusBatchType { uuid = uuid, statusCode = BelgeYok, statusDesc = "Belge bulunamadı." }
                    : new DocumentStatusBatchType { uuid = uuid, statusCode = belge.Bilgi.statusCode, statusDesc = belge.Bilgi.statusDesc };
            });
            return new GetDocumentStatusBatchResponse(sonuc, durumlar.ToArray());
        }

        // Only the registered tax numbers are in userList, in the order asked.
        public CheckGibUserResponse CheckGibUser(CheckGibUserRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, null, out _, out _);
            if (sonuc.resultCode != Basarili)
                return new CheckGibUserResponse(sonuc, null);
            var liste = (istek.vknTcknList ?? new string[0]).SelectMany(vkn => veri.GibKullanicilari.Where(g => g.vknTckn == vkn));
            return new CheckGibUserResponse(sonuc, liste.ToArray());
        }

        // The user's e-archive reports whose period meets BASTARIH-BITTARIH.
        public GetReportListResponse GetReportList(GetReportListRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, istek.paramList, out var kullanici, out var p);
            if (sonuc.resultCode != Basarili)
                return new GetReportListResponse(sonuc, null);
            var liste = veri.Raporlar.Where(r => r.Vkn == kullanici.Vkn && (p.Bas == null || r.Rapor.endDate.Date >= p.Bas) && (p.Bit == null || r.Rapor.beginDate.Date <= p.Bit));
            return new GetReportListResponse(sonuc, liste.Select(r => r.Rapor).ToArray());
        }

        // One answer per UUID entry (every mailed document of the user when none is given).
        public GetMailStatusResponse GetMailStatus(GetMailStatusRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, istek.paramList, out var kullanici, out var p);
            if (sonuc.resultCode != Basarili)
                return new GetMailStatusResponse(sonuc, null);
            var uuidler = p.Uuidler.Count > 0 ? p.Uuidler : Belgeleri(kullanici).Where(b => b.Eposta != null).Select(b => b.Bilgi.uuid).ToList();
            var liste = uuidler.Select(uuid =>
            {
                var belge = Bul(kullanici, uuid);
                var e = belge?.Eposta;
                return belge == null ? new MailStatusResult { uuid = uuid, statusCode = BelgeYok, statusDesc = "Belge bulunamadı." }
                    : e == null ? new MailStatusResult { uuid = uuid, statusCode = 0, statusDesc = "E-posta gönderilmedi." }
                    : new MailStatusResult { uuid = uuid, mailAddress = e.mailAddress, sendDate = e.sendDate, statusCode = e.statusCode, statusDesc = e.statusDesc };
            });
            return new GetMailStatusResponse(sonuc, liste.ToArray());
        }

        // isActive: today falls within the service's start and end dates.
        public GetUserAccountServicesByVknTcknResponse GetUserAccountServicesByVknTckn(GetUserAccountServicesByVknTcknRequest istek)
        {
            var sonuc = Denetle(istek.sessionID, null, out _, out _);
            if (sonuc.resultCode != Basarili)
                return new GetUserAccountServicesByVknTcknResponse(sonuc, null);
            var liste = veri.HesapHizmetleri.Where(h => h.Vkn == istek.vknTckn).Select(h => new UserAccountServiceList
            {
                serviceName = h.Hizmet, startDate = h.Baslangic, endDate = h.Bitis, isActive = h.Baslangic <= DateTime.Today && DateTime.Today <= h.Bitis
            });
            return new GetUserAccountServicesByVknTcknResponse(sonuc, liste.ToArray());
        }
    }

    public class Parametreler
    {
        public OPTYPE? Yon;
        public DOCUMENTTYPE? Tur;
        public DATEBY? TariheGore;
        public DateTime? Bas, Bit;
        public List<string> Uuidler = new List<string>();
    }

    // postbox-data.json; the contract's own classes (Document, GibUserType, Report, MailStatusResult) keep their wire names.
    public class Veri
    {
        public List<Kullanici> Kullanicilar { get; set; }
        public List<Belge> Belgeler { get; set; }
        public List<GibUserType> GibKullanicilari { get; set; }
        public List<VknRapor> Raporlar { get; set; }
        public List<HesapHizmeti> HesapHizmetleri { get; set; }

        public static Veri Oku(string dosya)
        {
            var ayar = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() } };
            return JsonSerializer.Deserialize<Veri>(File.ReadAllText(dosya), ayar);
        }
    }

    public class Kullanici
    {
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
        public string Vkn { get; set; }
    }

    public class Belge
    {
        public string Vkn { get; set; }
        public OPTYPE Yon { get; set; }
        public DOCUMENTTYPE Tur { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public DateTime UlasmaTarihi { get; set; }
        public string DosyaAdi { get; set; }
        public string Icerik { get; set; }
        public Document Bilgi { get; set; }
        public MailStatusResult Eposta { get; set; }
    }

    public class VknRapor
    {
        public string Vkn { get; set; }
        public Report Rapor { get; set; }
    }

    public class HesapHizmeti
    {
        public string Vkn { get; set; }
        public string Hizmet { get; set; }
        public DateTime Baslangic { get; set; }
        public DateTime Bitis { get; set; }
    }
}
