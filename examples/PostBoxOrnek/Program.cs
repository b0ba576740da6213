// Example of JaldeRex: a session with the PostBox e-document web service through ChannelFactory<IPostBoxService>.
// Usage: PostBoxOrnek ADRES KULLANICI SIFRE [BASTARIH BITTARIH]   (dates yyyy-MM-dd, default January 2024)
using System.ServiceModel;
using JaldeRex.PostBoxServiceSvc;
using JaldeRex.Tools;

namespace PostBoxOrnek
{
    /// <summary>
    /// Connects to the address in the first argument through a WCF channel with BasicHttpBinding
    /// and logs in with the given user and password. The returned sessionID is passed to every
    /// later call: the document list for the period, the content of the first listed document, the
    /// status of every listed document and a GIB check of two fixed tax numbers. The run then logs
    /// out and closes the factory. It exits with 2 when there are too few arguments, 1 when login
    /// fails and 0 otherwise. Service errors after login are only printed by Yaz and do not stop
    /// the run.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than three arguments the program stops with code 2 before any connection
            // is made.
            if (args.Length < 3)
            {
                Console.WriteLine("Kullanım: PostBoxOrnek ADRES KULLANICI SIFRE [BASTARIH BITTARIH]");
                return 2;
            }
            // The dates are passed on as text without checking, and each one defaults on its own.
            // Giving only BASTARIH keeps 2024-01-31 as the end.
            var basTarih = args.Length > 3 ? args[3] : "2024-01-01";
            var bitTarih = args.Length > 4 ? args[4] : "2024-01-31";
            // The 64 * 1024 * 1024 = 67,108,864-byte limit raises BasicHttpBinding's default of
            // 65,536 bytes, so larger answers such as document content can be received.
            var fabrika = new ChannelFactory<IPostBoxService>(new BasicHttpBinding { MaxReceivedMessageSize = 64 * 1024 * 1024 }, new EndpointAddress(args[0]));
            var servis = fabrika.CreateChannel();

            var giris = servis.Login(new LoginRequest(new LoginType { appStr = "PostBoxOrnek", userName = args[1], passWord = args[2] }));
            // Any resultCode other than 1 counts as a failed login. No session exists then, so
            // only the factory is closed, with no Logout.
            if (giris.LoginResult.resultCode != 1)
            {
                Console.WriteLine("Giriş yapılamadı: " + giris.LoginResult.resultCode + " " + giris.LoginResult.resultMsg);
                fabrika.Close();
                return 1;
            }
            var oturum = giris.sessionID;
            Console.WriteLine("Oturum açıldı: " + args[1]);

            // Concatenating the enum gives its name, so the first entry reads
            // "DATEBY=BELGE_TARIHI".
            var parametreler = new[] { "DATEBY=" + DATEBY.BELGE_TARIHI, "BASTARIH=" + basTarih, "BITTARIH=" + bitTarih };
            var liste = servis.GetDocumentList(new GetDocumentListRequest(oturum, parametreler));
            Yaz(liste.GetDocumentListResult);
            // A null docList is treated as an empty array, so the count and the loop still work.
            var belgeler = liste.docList ?? new Document[0];
            Console.WriteLine(basTarih + " - " + bitTarih + " belgeleri: " + belgeler.Length);
            foreach (var belge in belgeler)
                Console.WriteLine("  " + belge.documentNo + "  " + belge.issueDate.ToString("yyyy-MM-dd") + "  " + belge.profileID + "  " + belge.partyVknTckn + " " + belge.partyName + "  " + belge.payableAmount + " " + belge.currencyCode);

            if (belgeler.Length > 0)
            {
                var veri = servis.GetDocumentData1(new GetDocumentDataRequest(oturum, belgeler[0].uuid, new string[0]));
                Yaz(veri.GetDocumentDataResult);
                if (veri.document != null)
                    Console.WriteLine("Belge içeriği: " + veri.document.fileName + ", " + veri.document.binaryData.Length + " bayt");

                // One batch call asks for the status of every listed uuid.
                var durumlar = servis.GetDocumentStatusBatch(new GetDocumentStatusBatchRequest(oturum, belgeler.Select(b => b.uuid).ToArray(), new string[0]));
                Yaz(durumlar.GetDocumentStatusBatchResult);
                Console.WriteLine("Durumlar:");
                foreach (var durum in durumlar.statusInfoList ?? new DocumentStatusBatchType[0])
                    Console.WriteLine("  " + durum.uuid + "  " + durum.statusCode + " " + durum.statusDesc);
            }

            var vergiNolari = new[] { "4560001112", "11111111110" };
            var gib = servis.CheckGibUser(new CheckGibUserRequest(oturum, vergiNolari));
            Yaz(gib.CheckGibUserResult);
            Console.WriteLine("GİB sorgusu:");
            foreach (var vkn in vergiNolari)
            {
                // Each asked number is looked up in userList, and a null list is treated as empty.
                // Numbers missing from the list print as not registered.
                var kayit = (gib.userList ?? new GibUserType[0]).FirstOrDefault(k => k.vknTckn == vkn);
                Console.WriteLine("  " + vkn + "  " + (kayit == null ? "kayıtlı kullanıcı değil" : kayit.title + ", " + kayit.alias + ", " + kayit.type + ", " + kayit.registerTime.ToString("yyyy-MM-dd")));
            }

            servis.Logout(oturum);
            Console.WriteLine("Oturum kapatıldı.");
            fabrika.Close();
            return 0;
        }

        // The service answers errors in its result, not with a fault.
        static void Yaz(eFaturaWebServiceResultType sonuc)
        {
            // Only non-success codes are printed, and the caller carries on either way.
            if (sonuc.resultCode != 1)
                Console.WriteLine("Servis hatası: " + sonuc.resultCode + " " + sonuc.resultMsg);
        }
    }
}
