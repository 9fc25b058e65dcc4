/*
 * Tests the backup report end to end and the analysis, capacity and risk rules beneath it, all
 * against a fresh temporary folder that each test fills with dated backup files. SetUp resets the
 * settings, points the backup folder setting at the new folder and fixes the static file filter.
 * Tests then read results from the static fields of Analiz, so they rely on these per-test resets
 * rather than on any order between tests. Capacity and risk checks read the first real drive, so
 * they assert ranges and signs instead of exact byte counts.
 */
using System;
using System.IO;
using System.Net;
using NUnit.Framework;
using YedekAnaliz.Properties;

namespace YedekAnaliz.Tests
{
    /// <summary>
    /// The backup report as the start builds it, and the analysis, capacity and risk rules under it.
    /// </summary>
    [TestFixture]
    public class RaporTestleri
    {
        /// <summary>
        /// Random folder under the system temp path; it is created in SetUp and deleted with all
        /// its contents in TearDown.
        /// </summary>
        private string dizin;

        [SetUp]
        public void YedekDiziniHazirla()
        {
            // Resetting first undoes setting changes a previous test made, such as the raised
            // critical level in the risk test.
            Settings.Default.Reset();
            dizin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dizin);
            Settings.Default.YedekDizinTut = dizin;
            // Analiz keeps the filter in a static field, so it is set again for each test.
            Analiz.dosyaUzantisiAl = "*.bak";
        }

        [TearDown]
        public void YedekDiziniSil()
        {
            Directory.Delete(dizin, true);
        }

        /// <summary>
        /// Writes a zero-filled file of the given size in bytes and backdates its write time by the
        /// given number of days, so files can be ordered by age.
        /// </summary>
        private void YedekYaz(string ad, int boyut, int gunOnce)
        {
            string yol = Path.Combine(dizin, ad);
            File.WriteAllBytes(yol, new byte[boyut]);
            File.SetLastWriteTime(yol, DateTime.Now.AddDays(-gunOnce));
        }

        [Test]
        public void RaporKomutuSonYedegiDiskiVeSistemiYazar()
        {
            YedekYaz("pazartesi.bak", 1000, 3);
            YedekYaz("sali.bak", 1200, 2);
            YedekYaz("carsamba.bak", 1536, 1);
            // Newest file of all, but the *.bak filter must skip it; carsamba.bak, one day old, is
            // then the latest backup.
            YedekYaz("not.txt", 10, 0);
            StringWriter cikti = new StringWriter();
            TextWriter eskiCikti = Console.Out;
            // Main writes the report to the console, so the output is captured here and restored
            // in finally even if Main throws.
            Console.SetOut(cikti);
            try
            {
                typeof(Analiz).Assembly.EntryPoint.Invoke(null, new object[] { new[] { dizin, "*.bak" } });
            }
            finally
            {
                Console.SetOut(eskiCikti);
            }

            string rapor = cikti.ToString();
            StringAssert.Contains("Dosya Dizini: " + dizin + Environment.NewLine + "Dosya Adı: carsamba.bak", rapor);
            // 1536 bytes / 1024 = 1.5 KB; formatting with the current culture gives the same
            // decimal separator the report uses.
            StringAssert.Contains("Dosya Boyutu: " + 1.5.ToString("0.##") + " KB", rapor);
            StringAssert.Contains("Disk Kapasitesi: ", rapor);
            StringAssert.Contains("UYARI: ", rapor);
            StringAssert.Contains("Bilgisayar Adı: " + Dns.GetHostName(), rapor);
            Assert.AreEqual(1536, Analiz.SonYedekBoyutu);
            // Growth is the latest backup minus the one before it: 1536 - 1200 = 336.
            Assert.AreEqual(336, Analiz.YedekArtisMiktari);
            // A normal run is expected to add no log entries.
            Assert.AreEqual(0, Settings.Default.logKayit.Count);
        }

        [Test]
        public void YedekBulunamayincaUyariVerilir()
        {
            Analiz analiz = new Analiz();
            Rapor rapor = new Rapor();
            StringAssert.StartsWith("Uyarı: " + dizin + " dizininde hiç dosya bulunamadı.", analiz.DosyaBilgisi());
            YedekYaz("not.txt", 10, 0);
            string uyari = analiz.DosyaBilgisi();
            StringAssert.StartsWith("Uyarı: " + dizin + " dizininde *.bak dosya türü hiç bulunamadı", uyari);
            // A warning passed to DosyaRaporuOlustur comes back unchanged.
            Assert.AreEqual(uyari, rapor.DosyaRaporuOlustur(uyari));
            Assert.AreEqual("Bilgi: Daha önce alınmış yedek bulunamadı.", analiz.SonUcYedekBilgisi());
            Assert.AreEqual(0, Analiz.YedekArtisMiktari);

            // Points the setting at a folder that does not exist, which gives a third kind of
            // message.
            Settings.Default.YedekDizinTut = Path.Combine(dizin, "yok");
            StringAssert.EndsWith("yok dizinindeki klasör bulunamadı." + Environment.NewLine, analiz.DosyaBilgisi());
            Assert.AreEqual("Belirtilen klasör dizini bulunamadı", analiz.SonUcYedekBilgisi());
        }

        [Test]
        public void AzYedekteArtisBoyutlardanHesaplanir()
        {
            Analiz analiz = new Analiz();
            YedekYaz("bir.bak", 2000, 2);
            StringAssert.EndsWith("Bilgi: Sadece 1 yedek bilgisi bulunmaktadır.", analiz.SonUcYedekBilgisi());
            // With a single backup the growth is that backup's own size, 2000.
            Assert.AreEqual(2000, Analiz.YedekArtisMiktari);
            YedekYaz("iki.bak", 1500, 1);
            StringAssert.EndsWith("Bilgi: Sadece 2 yedek bilgisi bulunmaktadır.", analiz.SonUcYedekBilgisi());
            // With two backups it is the newer minus the older: 1500 - 2000 = -500, so the growth
            // can be negative.
            Assert.AreEqual(-500, Analiz.YedekArtisMiktari);
        }

        [Test]
        public void SurucuKapasitesiOkunur()
        {
            string surucu = SurucuIsimleri.IlkSurucuIsmi();
            Kapasite kapasite = new Kapasite();
            long tam = kapasite.KapasiteDurumBilgisi(surucu);
            Assert.Greater(tam, 0);
            Assert.That(kapasite.KapasiteBosDurumBilgisi(surucu), Is.InRange(0, tam));
            Assert.That(kapasite.KapasiteDoluDurumBilgisi(surucu), Is.InRange(0, tam));
            // An unknown drive name returns -1 rather than throwing.
            Assert.AreEqual(-1, kapasite.KapasiteDurumBilgisi("yok"));

            Rapor rapor = new Rapor();
            rapor.yedeklenenSurucuAdi = surucu;
            string kapasiteRaporu = rapor.KapasiteRaporuOlustur();
            StringAssert.StartsWith("Disk Kapasitesi: ", kapasiteRaporu);
            // A real drive must not produce the -1 failure value in the report text.
            StringAssert.DoesNotContain("-1 B", kapasiteRaporu);
        }

        [Test]
        public void RiskKritikSeviyeyeGoreBelirlenir()
        {
            Rapor rapor = new Rapor();
            rapor.yedeklenenSurucuAdi = SurucuIsimleri.IlkSurucuIsmi();
            long bos = new Kapasite().KapasiteBosDurumBilgisi(rapor.yedeklenenSurucuAdi);

            // The static backup sizes are set directly, so the result depends only on free space
            // and the critical level.
            Analiz.SonYedekBoyutu = 0;
            Analiz.YedekArtisMiktari = 0;
            Assert.AreEqual(0, rapor.AlinabilecekYedekAdedi());
            Assert.AreEqual(0, rapor.RiskRaporuSayisal());
            Assert.AreEqual("UYARI: Kritik seviyede. Lütfen yedek disk alanını kontrol ediniz.", rapor.RiskRaporu());

            // Backup and growth are each a fortieth of free space, and the expected count is taken
            // as 19 to 21.
            Analiz.SonYedekBoyutu = bos / 40;
            Analiz.YedekArtisMiktari = bos / 40;
            Assert.That(rapor.AlinabilecekYedekAdedi(), Is.InRange(19, 21));
            Assert.AreEqual(1, rapor.RiskRaporuSayisal());
            Assert.AreEqual("Yeterli disk alanınız var.", rapor.RiskRaporu());

            // Raising the critical level to 50 above that count turns the numeric result to -1 and
            // the text to the warning below it.
            Settings.Default.YedekKritikSeviye = 50;
            Assert.AreEqual(-1, rapor.RiskRaporuSayisal());
            StringAssert.StartsWith("UYARI: Kritik seviyenin altına indiniz.", rapor.RiskRaporu());
        }
    }
}
