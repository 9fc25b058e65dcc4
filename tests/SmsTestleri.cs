/*
 * Runs Sms against a local HTTPS server started from a Python script with an accounts file,
 * reached as a web proxy on a free loopback port. The fixture setup starts the server, waits until
 * it accepts connections, then points the default proxy at it and trusts only the certificate it
 * wrote to a temp file. Teardown puts back the proxy and certificate check, stops the process and
 * deletes that file. The test checks credit, sender titles and sending, and that a wrong password
 * spends no credit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using NUnit.Framework;
using TeldaDor;

namespace YedekAnaliz.Tests
{
    /// <summary>
    /// TeldaDor.Sms against the stand-in for the provider's API (stubs/toplusms_api.py), reached
    /// as a proxy on this machine, as http_proxy does for a program. The stand-in answers over
    /// HTTPS alone, and its own certificate is the one trusted.
    /// </summary>
    [TestFixture]
    public class SmsTestleri
    {
        private Process sunucu;
        private IWebProxy eskiVekil;
        private string sertifikaDosyasi;

        [TestFixtureSetUp]
        public void SunucuyuBaslat()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped so the
            // server can take it.
            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            string stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs");
            sertifikaDosyasi = Path.GetTempFileName();
            sunucu = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(stubs, "toplusms_api.py") + "\" " + port + " \"" + Path.Combine(stubs, "hesaplar.txt") + "\" \"" + sertifikaDosyasi + "\"")
            { UseShellExecute = false });
            // Retries up to 51 times at 100 ms intervals, about five seconds, then rethrows the
            // last connection error.
            for (int deneme = 0; ; deneme++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    if (deneme == 50) throw;
                    Thread.Sleep(100);
                }
            }
            eskiVekil = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            // The server must have written its certificate by the time it accepts connections, so
            // the file is read only after the wait.
            string sertifika = new X509Certificate2(sertifikaDosyasi).Thumbprint;
            // Accepts a server certificate only if its thumbprint matches the written one,
            // whatever the chain errors are.
            ServicePointManager.ServerCertificateValidationCallback = (gonderen, gelen, zincir, hatalar) => new X509Certificate2(gelen).Thumbprint == sertifika;
        }

        [TestFixtureTearDown]
        public void SunucuyuDurdur()
        {
            WebRequest.DefaultWebProxy = eskiVekil;
            ServicePointManager.ServerCertificateValidationCallback = null;
            sunucu.Kill();
            sunucu.WaitForExit();
            File.Delete(sertifikaDosyasi);
        }

        [Test]
        public void KontorBaslikVeGonderim()
        {
            Sms sms = new Sms { Username = "yedek", Password = "gizli123", title = "YEDEK" };
            Assert.AreEqual("100", sms.kontorsorgula());
            CollectionAssert.AreEqual(new[] { "YEDEK", "BILGI" }, sms.basliksorgula());
            Assert.AreEqual("DONUS|1", sms.smsgonder("Yedek raporu", new[] { "5551112233", "5554445566" }));
            // Sending to two numbers takes credit from 100 to 98.
            Assert.AreEqual("98", sms.kontorsorgula());

            Sms yanlis = new Sms { Username = "yedek", Password = "yanlis", title = "YEDEK" };
            Assert.AreEqual("Kullanici adi veya parola hatali", yanlis.kontorsorgula());
            Assert.AreEqual("HATA|Kullanici adi veya parola hatali", yanlis.smsgonder("Yedek raporu", new[] { "5551112233" }));
            // The failed attempts with the wrong password leave the credit at 98.
            Assert.AreEqual("98", sms.kontorsorgula());
        }
    }
}
