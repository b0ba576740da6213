/*
 * Drives a SOAP post box service through a WCF channel and checks login and logout, filtered
 * document lists, document download, batch status, registered-user lookup, report lists, mail
 * status and account services. xUnit builds a new instance for each test, so every test gets its
 * own channel and a fresh login in the constructor, and Dispose logs that session out and closes
 * the factory. The Listele helper sends KEY=VALUE filter strings with that session, asserts
 * success and returns only the document numbers. Result code 1 means success. The negative codes
 * seen here are -1 for bad credentials, -2 for a closed or unknown session, -3 for not found and
 * -4 for an invalid filter value.
 */
using System.ServiceModel;
using System.Text;
using JaldeRex.PostBoxServiceSvc;
using Xunit;

namespace Tests
{
    // The session and read operations through ChannelFactory<IPostBoxService>, against the PostBox
    // stand-in that test.sh starts (stubs/postbox.sh) with the data of stubs/PostBox/postbox-data.json.
    public class PostBoxTests : IDisposable
    {
        /// <summary>
        /// UUIDs of documents in the service's sample data. BaskasininBelgesi belongs to another
        /// user, so the session user must not be able to read it.
        /// </summary>
        const string Fatura = "0f3c2a9e-5b1d-4c7e-9a20-1e6b7d4c8a01", Arsiv = "c41a8f62-0e7b-4d95-a3c6-9b8d2e1f7a03",
            MartFaturasi = "5b9e0d37-2c6f-4a18-8e4d-f7a1c3b5e904", BaskasininBelgesi = "e8f17c55-4a3b-4e02-9d6a-0c2b8f4e1a05";

        /// <summary>
        /// The port comes from POSTBOX_PORT and defaults to 8085. Plain BasicHttpBinding means
        /// there is no transport security on the calls.
        /// </summary>
        readonly ChannelFactory<IPostBoxService> fabrika = new ChannelFactory<IPostBoxService>(new BasicHttpBinding(),
            new EndpointAddress("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("POSTBOX_PORT") ?? "8085") + "/PostBoxService.svc"));
        readonly IPostBoxService servis;
        /// <summary>
        /// The session ID from the constructor's login, which every call in a single test shares.
        /// </summary>
        readonly string oturum;

        public PostBoxTests()
        {
            // The channel has to exist before Giris runs, because Giris calls Login on it.
            servis = fabrika.CreateChannel();
            oturum = Giris("talrizo", "Talri.2024").sessionID;
        }

        public void Dispose()
        {
            // Logout runs before Close, because closing the factory first would leave no channel
            // to end the session on the service.
            servis.Logout(oturum);
            fabrika.Close();
        }

        /// <summary>
        /// appStr is fixed to Tests; only the user name and password vary between calls.
        /// </summary>
        LoginResponse Giris(string kullanici, string sifre) =>
            servis.Login(new LoginRequest(new LoginType { appStr = "Tests", userName = kullanici, passWord = sifre }));

        string[] Listele(params string[] parametreler)
        {
            var cevap = servis.GetDocumentList(new GetDocumentListRequest(oturum, parametreler));
            // Checking the result code here lets tests compare lists without repeating the check,
            // and it guarantees that an empty result comes from a successful call.
            Assert.Equal(1, cevap.GetDocumentListResult.resultCode);
            return cevap.docList.Select(b => b.documentNo).ToArray();
        }

        [Fact]
        public void Login_DogruSifreOturumAcar_YanlisSifreHataDoner()
        {
            var dogru = Giris("jalderex", "Jalde.2024");
            Assert.Equal(1, dogru.LoginResult.resultCode);
            // Two logins get distinct session IDs, so closing this second session leaves oturum
            // open for Dispose.
            Assert.NotEqual(oturum, dogru.sessionID);
            servis.Logout(dogru.sessionID);

            // A real user name with another user's password fails with code -1 and returns no
            // session ID.
            var yanlis = Giris("jalderex", "Talri.2024");
            Assert.Equal((-1, "Kullanıcı adı veya şifre hatalı."), (yanlis.LoginResult.resultCode, yanlis.LoginResult.resultMsg));
            Assert.Null(yanlis.sessionID);
        }

        [Fact]
        public void Logout_SonrakiCagrilarOturumHatasiAlir()
        {
            var kapanan = Giris("talrizo", "Talri.2024").sessionID;
            servis.Logout(kapanan);
            // After logout the same ID is rejected with -2 and a null docList. CheckGibUser with
            // an unknown session gets the same -2, so the session check applies across operations.
            var liste = servis.GetDocumentList(new GetDocumentListRequest(kapanan, new string[0]));
            Assert.Equal((-2, "Oturum geçersiz ya da kapatılmış."), (liste.GetDocumentListResult.resultCode, liste.GetDocumentListResult.resultMsg));
            Assert.Null(liste.docList);
            Assert.Equal(-2, servis.CheckGibUser(new CheckGibUserRequest("bilinmeyen", new[] { "4560001112" })).CheckGibUserResult.resultCode);
        }

        [Fact]
        public void GetDocumentList_DonemYonVeTureGoreListeler()
        {
            var cevap = servis.GetDocumentList(new GetDocumentListRequest(oturum, new[] { "DATEBY=BELGE_TARIHI", "BASTARIH=2024-01-01", "BITTARIH=2024-01-31" }));
            // The expected order is the order the service returns, not a sorted one.
            // DATEBY=BELGE_TARIHI filters on the document date.
            Assert.Equal(new[] { "TLZ2024000000001", "TLA2024000000007", "BRK2024000000123" }, cevap.docList.Select(b => b.documentNo));
            var ilk = cevap.docList[0];
            Assert.Equal((Fatura, new DateTime(2024, 1, 15), "TICARIFATURA", "4560001112", "Anka Gıda Ltd. Şti."), (ilk.uuid, ilk.issueDate, ilk.profileID, ilk.partyVknTckn, ilk.partyName));
            // The amounts must add up: 1000 net plus 200 tax gives 1200 payable.
            Assert.Equal((1000m, 200m, 1200m, "TRY", 4), (ilk.taxExclusiveAmount, ilk.taxAmount, ilk.payableAmount, ilk.currencyCode, ilk.statusCode));
            // OPTYPE accepts both a word and a number. GELEN selects the single incoming document,
            // and 1 combined with DOCUMENTTYPE=EARCHIVE selects only the archive document.
            Assert.Equal(new[] { "BRK2024000000123" }, Listele("OPTYPE=GELEN"));
            Assert.Equal(new[] { "TLA2024000000007" }, Listele("OPTYPE=1", "DOCUMENTTYPE=EARCHIVE"));
        }

        [Fact]
        public void GetDocumentList_DonemVeYonDisindakileriVermez()
        {
            // Each filter narrows the set: a period with no documents, the incoming direction with
            // the archive type, and the incoming direction from a later start date must all give
            // empty lists.
            Assert.Empty(Listele("BASTARIH=2023-01-01", "BITTARIH=2023-12-31"));
            Assert.Empty(Listele("OPTYPE=GELEN", "DOCUMENTTYPE=EARCHIVE"));
            Assert.Empty(Listele("OPTYPE=GELEN", "BASTARIH=2024-03-01"));
            // The incoming invoice of 30 January reached the box on 1 February.
            Assert.Equal(new[] { "TLZ2024000000001", "TLA2024000000007" }, Listele("DATEBY=ULASTIGI_TARIH", "BASTARIH=2024-01-01", "BITTARIH=2024-01-31"));
            // An unknown OPTYPE value is rejected with -4 rather than ignored.
            Assert.Equal(-4, servis.GetDocumentList(new GetDocumentListRequest(oturum, new[] { "OPTYPE=YANLIS" })).GetDocumentListResult.resultCode);
        }

        [Fact]
        public void GetDocumentData1_BelgeninBaytlariniDoner()
        {
            var cevap = servis.GetDocumentData1(new GetDocumentDataRequest(oturum, Arsiv, new string[0]));
            Assert.Equal(1, cevap.GetDocumentDataResult.resultCode);
            Assert.Equal("TLA2024000000007.xml", cevap.document.fileName);
            // binaryData holds the raw UTF-8 bytes of the XML, with no extra encoding.
            Assert.StartsWith("<Invoice><ID>TLA2024000000007</ID>", Encoding.UTF8.GetString(cevap.document.binaryData));
            // Another user's document is not found.
            var yok = servis.GetDocumentData1(new GetDocumentDataRequest(oturum, BaskasininBelgesi, new string[0]));
            Assert.Equal(-3, yok.GetDocumentDataResult.resultCode);
            Assert.Null(yok.document);
        }

        [Fact]
        public void GetDocumentStatusBatch_BilinmeyenDahilHerUuidIcinDurumVerir()
        {
            // An unknown UUID does not fail the batch. The overall code stays 1, that one entry
            // carries -3, and the entries come back in request order.
            var cevap = servis.GetDocumentStatusBatch(new GetDocumentStatusBatchRequest(oturum, new[] { Fatura, "bilinmeyen-uuid", MartFaturasi }, new string[0]));
            Assert.Equal(1, cevap.GetDocumentStatusBatchResult.resultCode);
            Assert.Equal(new[] { (Fatura, 4, "Alıcı yanıtı geldi"), ("bilinmeyen-uuid", -3, "Belge bulunamadı."), (MartFaturasi, 3, "GİB merkez yanıtı geldi") },
                cevap.statusInfoList.Select(d => (d.uuid, d.statusCode, d.statusDesc)));
        }

        [Fact]
        public void CheckGibUser_YalnizKayitlilariDoner()
        {
            // Unregistered numbers are left out of userList rather than returned with a flag, so
            // the eleven-digit number is missing from the result.
            var cevap = servis.CheckGibUser(new CheckGibUserRequest(oturum, new[] { "11111111110", "3330004445", "4560001112" }));
            Assert.Equal(new[] { ("3330004445", "Kamu"), ("4560001112", "Özel") }, cevap.userList.Select(k => (k.vknTckn, k.type)));
            // Index 1 is the second registered entry, because the unregistered number was dropped.
            var anka = cevap.userList[1];
            Assert.Equal(("Anka Gıda Ltd. Şti.", "urn:mail:defaultpk@ankagida.com.tr", new DateTime(2020, 6, 15, 14, 30, 0)), (anka.title, anka.alias, anka.registerTime));
        }

        [Fact]
        public void GetReportList_DonemdekiRaporlariDoner()
        {
            // A report is returned when its period reaches into the requested range: the single
            // report covers a whole month that begins before BASTARIH.
            var cevap = servis.GetReportList(new GetReportListRequest(oturum, new[] { "BASTARIH=2024-02-10", "BITTARIH=2024-03-31" }));
            var rapor = Assert.Single(cevap.reportList);
            Assert.Equal((new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), 1, "Raporlanacak"), (rapor.beginDate, rapor.endDate, rapor.statusCode, rapor.statusDesc));
        }

        [Fact]
        public void GetMailStatus_UuidBasinaEpostaDurumu()
        {
            // The UUID key may repeat, and the results follow request order. A document that was
            // never mailed gets status 0 and a null address.
            var cevap = servis.GetMailStatus(new GetMailStatusRequest(oturum, new[] { "UUID=" + Arsiv, "UUID=" + Fatura }));
            Assert.Equal(new[] { (Arsiv, "ayse.yilmaz@example.com", 1, "Teslim edildi"), (Fatura, null, 0, "E-posta gönderilmedi.") },
                cevap.emailResult.Select(e => (e.uuid, e.mailAddress, e.statusCode, e.statusDesc)));
            Assert.Equal(new DateTime(2024, 1, 22, 10, 15, 0), cevap.emailResult[0].sendDate);
        }

        [Fact]
        public void GetUserAccountServicesByVknTckn_HizmetleriVeEtkinliginiDoner()
        {
            var cevap = servis.GetUserAccountServicesByVknTckn(new GetUserAccountServicesByVknTcknRequest(oturum, "1234567890"));
            Assert.Equal(new[] { ("EFATURA", true), ("EARSIV", true), ("EIRSALIYE", false) }, cevap.resultList.Select(h => (h.serviceName, h.isActive)));
            // A number with no account gives an empty resultList, not an error code.
            Assert.Empty(servis.GetUserAccountServicesByVknTckn(new GetUserAccountServicesByVknTcknRequest(oturum, "5550009998")).resultList);
        }
    }
}
