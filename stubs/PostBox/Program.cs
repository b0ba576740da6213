// Stand-in for the PostBox e-document web service, for tests and examples only: a SOAP 1.1 endpoint on
// 127.0.0.1 that serves Login, Logout and the seven read operations of IPostBoxService from
// postbox-data.json, reading and writing the messages with JaldeRex's own message contracts.
// Usage: PostBoxStandIn [port [data file]]; the port defaults to POSTBOX_PORT, then 8085.
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using JaldeRex.PostBoxServiceSvc;

namespace PostBoxStandIn
{
    public static class Program
    {
        const string Ns = "http://tempuri.org/";
        const string Eylem = "http://tempuri.org/IPostBoxService/";

        // SOAP action -> reads the request, computes the answer, returns the reply message.
        static readonly Dictionary<string, Func<Message, Message>> islemler = new Dictionary<string, Func<Message, Message>>();

        static void Ekle<TIstek, TCevap>(string ad, Func<TIstek, TCevap> isle)
        {
            var istek = TypedMessageConverter.Create(typeof(TIstek), Eylem + ad, Ns);
            var cevap = TypedMessageConverter.Create(typeof(TCevap), Eylem + ad + "Response", Ns);
            islemler[Eylem + ad] = m => cevap.ToMessage(isle((TIstek)istek.FromMessage(m)), MessageVersion.Soap11);
        }

        public static async Task Main(string[] args)
        {
            var port = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("POSTBOX_PORT") ?? "8085";
            var veriDosyasi = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "postbox-data.json");
            var servis = new PostaKutusu(Veri.Oku(veriDosyasi));
            Ekle<LoginRequest, LoginResponse>("Login", servis.Login);
            Ekle<LogoutIstek, LogoutCevap>("Logout", servis.Logout);
            Ekle<GetDocumentListRequest, GetDocumentListResponse>("GetDocumentList", servis.GetDocumentList);
            Ekle<GetDocumentDataRequest, GetDocumentDataResponse>("GetDocumentData", servis.GetDocumentData1);
            Ekle<GetDocumentStatusBatchRequest, GetDocumentStatusBatchResponse>("GetDocumentStatusBatch", servis.GetDocumentStatusBatch);
            Ekle<CheckGibUserRequest, CheckGibUserResponse>("CheckGibUser", servis.CheckGibUser);
            Ekle<GetReportListRequest, GetReportListResponse>("GetReportList", servis.GetReportList);
            Ekle<GetMailStatusRequest, GetMailStatusResponse>("GetMailStatus", servis.GetMailStatus);
            Ekle<GetUserAccountServicesByVknTcknRequest, GetUserAccountServicesByVknTcknResponse>("GetUserAccountServicesByVknTckn", servis.GetUserAccountServicesByVknTckn);

            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            dinleyici.Start();
            Console.WriteLine("PostBox stand-in: http://127.0.0.1:" + port + "/PostBoxService.svc, data " + veriDosyasi);
            while (true)
            {
                var baglam = await dinleyici.GetContextAsync();
                _ = Task.Run(() => Cevapla(baglam));
            }
        }

        // Any path answers; the operation is the SOAPAction header. What it does not serve gets a SOAP fault.
        static void Cevapla(HttpListenerContext baglam)
        {
            Message cevap;
            var eylem = (baglam.Request.Headers["SOAPAction"] ?? "").Trim('"');
            try
            {
                if (!islemler.TryGetValue(eylem, out var isle))
                    throw new InvalidOperationException("The stand-in does not serve the action '" + eylem + "'.");
                using (var okuyucu = XmlReader.Create(baglam.Request.InputStream))
                    cevap = isle(Message.CreateMessage(okuyucu, int.MaxValue, MessageVersion.Soap11));
            }
            catch (Exception ex)
            {
                Console.WriteLine(eylem + ": " + ex.Message);
                baglam.Response.StatusCode = 500;
                cevap = Message.CreateMessage(MessageVersion.Soap11, new FaultCode("Client"), ex.Message, (string)null);
            }
            cevap.Headers.Action = null; // over HTTP, SOAP 1.1 carries no action in the reply
            baglam.Response.ContentType = "text/xml; charset=utf-8";
            using (var yazici = XmlDictionaryWriter.CreateTextWriter(baglam.Response.OutputStream, new UTF8Encoding(false), false))
                cevap.WriteMessage(yazici);
            baglam.Response.Close();
        }
    }

    // Logout is a plain-parameter operation of the contract; these two give it the same wrapped shape.
    [MessageContract(WrapperName = "Logout", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class LogoutIstek
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionID;
    }

    [MessageContract(WrapperName = "LogoutResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class LogoutCevap
    {
    }
}
