/*
 * Validates address strings and sends HTML mail over SMTP. MailGonder turns semicolons into commas
 * in each address list, splits it and keeps only the parts that IsMail accepts against mailRegex.
 * Invalid addresses are therefore dropped without failing the send. The body is the caller's
 * content followed by the fixed footer from GetMailFooterContent. Every exception, SMTP errors
 * included, is caught and returned as a MailSendStatus with Durum false.
 */
using TalriZoData;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace TalriZoData.Tool
{
    public static class MailMetod
    {

        public const string mailRegex = "^[a-zA-Z0-9.!#$%&’*+/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$";


        public static bool IsNotNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }
        public static string GetMailFooterContent()
        {
            // MailGonder appends this text verbatim after the caller's content on every message.
            return @"
                </br>
                <html xmlns='http://www.w3.org/1999/xhtml'>
	                <head>
		                <meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>
		                </title>
		                <style type='text/css'>
			                .cs2D2816FE{}
			                .csED8EF639{width:100%;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                .cs2E86D3A6{text-align:center;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                .cs6E011823{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;}
			                .csADAE6AA7{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;text-decoration: none;}
			                .csF9A53161{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;text-decoration: underline;}
			                .cs95E872D0{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                .csCF6BBF71{color:#000000;background-color:transparent;font-family:Times New Roman;font-size:12pt;font-weight:normal;font-style:normal;}
		                </style>
	                </head>
	                <body>
		                <table class='cs2D2816FE' border='0' cellspacing='0' cellpadding='0' width='100%' style='border-collapse:collapse;'>
			                <tr style='height:36pt;'>
				                <td class='csED8EF639' width='100%'><p class='cs2E86D3A6'><span class='cs6E011823'>Bu mail &#39;<a class='csADAE6AA7' href='http://www.vendor.example' target='_blank'><span class='csF9A53161'>Ornek Soft</span></a></span><span class='cs6E011823'> - EDS&#39; uygulaması tarafından &uuml;retilip g&ouml;nderilmiştir.</span></p></td></tr>
		                </table>
		                <p class='cs95E872D0'><span class='csCF6BBF71'>&nbsp;</span></p></body>
                </html>

                    ";
        }
        public static bool IsMail(this string value, char prefix = ',')
        {

            try
            {
                bool mailKontrol = true;
                foreach (string mail in value.Split(prefix))
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(mail.Trim(), mailRegex))
                    {
                        mailKontrol = false;
                        break;
                    }
                }
                return mailKontrol;
            }
            catch
            {
                return false;
            }
        }
        public static MailSendStatus MailGonder(string konu, string icerik, string gonderilenAdres, string host, int port, bool ssl, string mailKullaniciAdi, string mailSifresi, string gonderenAdres, string gorunenIsim, List<Attachment> ekler, AlternateView av, string bccMailler, string headersNotificationMailler)
        {
            try
            {
                // Null, empty and whitespace-only recipients stop here before any client is built.
                if (gonderilenAdres.IsNullOrWhiteSpace())
                {
                    return new MailSendStatus() { Durum = false, Mesaj = "Gönderilecek mail adresi boş olamaz.", Detay = string.Empty };
                }
                using SmtpClient sc = new SmtpClient
                {
                    Host = host,
                    Port = port,
                    EnableSsl = ssl,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false
                };
                // Assigned after the initializer because setting UseDefaultCredentials replaces
                // Credentials, so the reverse order would discard this username and password.
                sc.Credentials = new NetworkCredential(mailKullaniciAdi, mailSifresi);
                using MailMessage msg = new MailMessage()
                {
                    From = new MailAddress(gonderenAdres, gorunenIsim),
                };

                // headersNotificationMailler and bccMailler must not be null (empty is fine); a
                // null makes Replace throw and the call reports failure. Each split piece is a
                // single address, so IsMail checks just that one.
                headersNotificationMailler = headersNotificationMailler.Replace(";", ",");
                if (headersNotificationMailler.IsNotNullOrWhiteSpace())
                {
                    foreach (var gm in headersNotificationMailler.Split(','))
                    {
                        if (gm.IsMail(','))
                        {
                            // Adds one Disposition-Notification-To header per valid address,
                            // asking receiving mail clients to send back a read notice.
                            msg.Headers.Add("Disposition-Notification-To", gm.Trim());
                        }
                    }
                }
                gonderilenAdres = gonderilenAdres.Replace(";", ",");
                if (gonderilenAdres.IsNotNullOrWhiteSpace())
                {
                    foreach (var gm in gonderilenAdres.Split(','))
                    {
                        if (gm.IsMail(','))
                        {
                            msg.To.Add(gm.Trim());
                        }
                    }
                }
                bccMailler = bccMailler.Replace(";", ",");
                if (bccMailler.IsNotNullOrWhiteSpace())
                {
                    foreach (var gm in bccMailler.Split(','))
                    {
                        if (gm.IsMail(','))
                        {
                            msg.Bcc.Add(gm.Trim());
                        }
                    }
                }
                msg.Body = icerik+MailMetod.GetMailFooterContent();
                msg.IsBodyHtml = true;
                msg.Subject = konu;
                // The attachments and view are added by reference, and disposing msg disposes them
                // too, so callers cannot reuse them after this call.
                if (ekler != null && ekler.Count > 0)
                    foreach (var item in ekler)
                    {
                        msg.Attachments.Add(item);
                    }
                if (av != null)
                    msg.AlternateViews.Add(av);
                sc.Send(msg);
                return new MailSendStatus() { Durum = true, Mesaj = "Mail gönderildi", Detay = string.Empty };
            }
            catch (System.Exception ex)
            {
                // Only the outer message is kept; inner exception details do not reach Detay.
                string hata = ex.Message;
                return new MailSendStatus() { Durum = false, Mesaj = "Mail gönderilirken hata oluştu.", Detay = "Hata:" + hata };
            }
        }



        /// <summary>
        /// Durum is true only after Send returns normally. Detay is empty on success and early
        /// rejection, and holds "Hata:" plus the exception message after a caught error.
        /// </summary>
        public class MailSendStatus
        {
            public bool Durum { get; set; }
            public string Mesaj { get; set; }
            public string Detay { get; set; }
        }
    }
}
