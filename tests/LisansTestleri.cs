using System;
using NUnit.Framework;
using YedekAnaliz.Properties;

namespace YedekAnaliz.Tests
{
    /// <summary>
    /// The licence check, the password encryption behind it, and SMS sending that it guards.
    /// </summary>
    [TestFixture]
    public class LisansTestleri
    {
        [SetUp]
        public void AyarlariSifirla()
        {
            Settings.Default.Reset();
            Settings.Default.kurumAdi = "Deneme Kurumu";
        }

        [Test]
        public void CozulemeyenAnahtarGecersizVeSuresiGecmis()
        {
            foreach (string anahtar in new[] { "", "yanlis-anahtar" })
            {
                Settings.Default.lisansAnahtari = anahtar;
                LisansKontrol lisansKontrol = new LisansKontrol();
                Assert.IsFalse(lisansKontrol.lisansKontrol("Deneme Kurumu"), anahtar);
                Assert.Less(lisansKontrol.LisansSuresi, DateTime.Now.AddMonths(-11));
            }
        }

        [Test]
        public void ParolaSifrelenirVeAyniAnahtarlaCozulur()
        {
            Anahtar anahtar = new Anahtar();
            string sifreli = anahtar.Sifrele("gizli123");
            Assert.AreNotEqual("gizli123", sifreli);
            Assert.AreEqual("Kod hatalı.", anahtar.SifreCozumle(sifreli), "no licence key stored");

            Settings.Default.lisansAnahtari = "kayitli-anahtar";
            Assert.AreEqual("gizli123", anahtar.SifreCozumle(sifreli));
            Assert.AreEqual("Kod hatalı.", anahtar.SifreCozumle("gizli123"));
        }

        [Test]
        public void LisanssizSmsGonderilmezVeKayitTutulmaz()
        {
            Settings.Default.smsGonderilecekNumaralar.Add("5551112233");
            Settings.Default.lisansAnahtari = "yanlis-anahtar";
            Assert.IsNull(new SMSGonder("Yedek raporu").SMSAPISonuc);
            Settings.Default.Reload();
            Assert.AreEqual(0, Settings.Default.logKayit.Count);
        }
    }
}
