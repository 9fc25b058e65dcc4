using System;
using NUnit.Framework;
using YedekAnaliz.Properties;

namespace YedekAnaliz.Tests
{
    /// <summary>
    /// The log, the daily mail quota and the time to the next backup, all kept in the settings.
    /// </summary>
    [TestFixture]
    public class KayitTestleri
    {
        [SetUp]
        public void AyarlariSifirla()
        {
            Settings.Default.Reset();
        }

        [Test]
        public void LogKaydiHemenSaklanirLogKaydetSadeceEkler()
        {
            new LogKayit("DONUS|1");
            new LogKayit("DONUS|2").LogKaydet("kaydedilmeyen");
            Assert.AreEqual(3, Settings.Default.logKayit.Count);

            Settings.Default.Reload();
            Assert.AreEqual(2, Settings.Default.logKayit.Count);
            StringAssert.EndsWith("------------DONUS|1" + Environment.NewLine, Settings.Default.logKayit[0]);
            StringAssert.Contains("DONUS|2", Settings.Default.logKayit[1]);
        }

        [Test]
        public void GunlukMailKotasi25()
        {
            Settings.Default.MailGonderimTarih = "01.01.2000";
            Settings.Default.MailGonderimKotasi = 40;
            MailGonderimKota mailGonderimKota = new MailGonderimKota();
            Assert.IsTrue(mailGonderimKota.MailGonderimKotaSorgula(), "a new day resets the quota");
            Assert.AreEqual(DateTime.Now.ToShortDateString(), Settings.Default.MailGonderimTarih);
            for (int i = 1; i < 25; i++)
            {
                Assert.IsTrue(mailGonderimKota.MailGonderimKotaSorgula(), "call " + i);
            }
            Assert.IsFalse(mailGonderimKota.MailGonderimKotaSorgula());
            Settings.Default.Reload();
            Assert.AreEqual(25, Settings.Default.MailGonderimKotasi);
        }

        [Test, Timeout(10000)]
        public void KalanSureYedeklemeSaatlerindenOkunur()
        {
            KalanSure kalanSure = new KalanSure();
            Assert.Throws<InvalidOperationException>(() => kalanSure.KalanSureHesapla());

            // Half an hour off the current minute, so the time is not shown.
            Settings.Default.yedeklemeSaatleri.Add("00:" + ((DateTime.Now.Minute + 30) % 60).ToString("00"));
            Assert.AreEqual("----", kalanSure.KalanSureHesapla());

            // At the current minute, three hours on: the time to it is shown at once.
            DateTime sonraki = DateTime.Now.AddHours(3);
            Settings.Default.yedeklemeSaatleri[0] = sonraki.ToString("HH:mm");
            Settings.Default.yedeklemeSaatleri.Add(sonraki.AddHours(2).ToString("HH:mm"));
            StringAssert.StartsWith("2:59:", kalanSure.KalanSureHesapla());
        }
    }
}
