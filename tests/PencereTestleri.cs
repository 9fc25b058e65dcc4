using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using YedekAnaliz.Properties;

namespace YedekAnaliz.Tests
{
    /// <summary>
    /// The settings and licence windows, driven through their own controls and handlers.
    /// </summary>
    [TestFixture]
    public class PencereTestleri
    {
        [SetUp]
        public void AyarlariSifirla()
        {
            Settings.Default.Reset();
        }

        private static T Bul<T>(Form form, string ad) where T : Control
        {
            return (T)form.Controls.Find(ad, true).Single();
        }

        private static void Yaz(Form form, string kutu, string metin)
        {
            Bul<TextBox>(form, kutu).Text = metin;
        }

        private static void Ekle(Form form, string kutu, string dugme, string metin)
        {
            Yaz(form, kutu, metin);
            Bul<Button>(form, dugme).PerformClick();
        }

        [Test]
        public void AyarlarPenceresiKaydedilenleriYenidenYukler()
        {
            // The stored password is decrypted only while some licence key is stored.
            Settings.Default.lisansAnahtari = "kayitli-anahtar";
            using (ayarlarFrm form = new ayarlarFrm())
            {
                form.Show();
                Bul<ComboBox>(form, "SMSEntegrasyonFirmalariCmbBx").SelectedIndex = 2;
                Yaz(form, "kullaniciKoduTxtBx", "1234");
                Yaz(form, "smsKullaniciAdiTxtBx", "yedek");
                Yaz(form, "smsParolaTxtBx", "gizli123");
                Yaz(form, "baslikTxtBx", "YEDEK");
                Ekle(form, "smsGonderilecekTelNolariTxtBx", "ekleSMSBtn", "5551112233");
                Ekle(form, "smsGonderilecekTelNolariTxtBx", "ekleSMSBtn", "5554445566");
                Ekle(form, "smsGonderilecekTelNolariTxtBx", "ekleSMSBtn", "5550000000");
                Bul<ListBox>(form, "smsGonderilecekHesapListBx").SelectedIndex = 2;
                Bul<Button>(form, "cikarsmsBtn").PerformClick();
                Ekle(form, "mailBilgiTxtBx", "ekleMailBilgiBtn", "once@ornek.com");
                Ekle(form, "mailAdresTxtBx", "ekleMailBtn", "kime@ornek.com");
                Ekle(form, "mailBilgiTxtBx", "ekleMailBilgiBtn", "bilgi@ornek.com");
                Bul<CheckBox>(form, "sms850numaraChkBx").Checked = true;
                Bul<Button>(form, "kaydetBtn").PerformClick();

                ErrorProvider hataGoster = (ErrorProvider)typeof(ayarlarFrm).GetField("hataGoster",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.AreEqual("Numara giriniz.", hataGoster.GetError(Bul<TextBox>(form, "sms850numaraTxtBx")));
            }

            Settings.Default.Reload();
            Assert.AreEqual("1234", Settings.Default.smsKullaniciKodu);
            Assert.AreNotEqual("gizli123", Settings.Default.smsParola);
            Assert.AreEqual(2, Settings.Default.SMSEntegreFirmaKodu);
            Assert.IsTrue(Settings.Default.sms850numaraAktif);
            Assert.IsTrue(Settings.Default.smsGonderCheckBx);
            CollectionAssert.AreEqual(new[] { "5551112233", "5554445566" }, Settings.Default.smsGonderilecekNumaralar);
            CollectionAssert.AreEqual(new[] { "kime@ornek.com" }, Settings.Default.mailGonderilecekHesaplar);
            CollectionAssert.AreEqual(new[] { "bilgi@ornek.com" }, Settings.Default.mailBilgiGonderilecekHesaplar);

            using (ayarlarFrm form = new ayarlarFrm())
            {
                form.Show();
                Assert.AreEqual("gizli123", Bul<TextBox>(form, "smsParolaTxtBx").Text);
                Assert.AreEqual("VatanSMS", Bul<ComboBox>(form, "SMSEntegrasyonFirmalariCmbBx").Text);
                Assert.AreEqual(2, Bul<ListBox>(form, "smsGonderilecekHesapListBx").Items.Count);
                Assert.IsTrue(Bul<TextBox>(form, "sms850numaraTxtBx").Enabled);
            }
        }

        [Test]
        public void BaskaFirmada850KapanirVeMailHesabiYoksaMailKapanir()
        {
            Settings.Default.mailGonderCheckBx = true;
            Settings.Default.sms850numaraAktif = true;
            Settings.Default.SMSEntegreFirmaKodu = 1;
            using (ayarlarFrm form = new ayarlarFrm())
            {
                form.Show();
                Assert.IsFalse(Bul<CheckBox>(form, "sms850numaraChkBx").Enabled);
                Assert.IsFalse(Bul<TextBox>(form, "sms850numaraTxtBx").Enabled);
                Bul<Button>(form, "kaydetBtn").PerformClick();
                Assert.IsFalse(Bul<CheckBox>(form, "sms850numaraChkBx").Checked);
            }
            Settings.Default.Reload();
            Assert.IsFalse(Settings.Default.mailGonderCheckBx);
            Assert.IsFalse(Settings.Default.sms850numaraAktif);
        }

        [Test]
        public void LisansEkraniBosVeYanlisAnahtariReddeder()
        {
            using (lisansEkran form = new lisansEkran())
            {
                form.Show();
                Yaz(form, "kurumAdiTxtBx", "Deneme Kurumu");
                Bul<Button>(form, "lisanslaBtn").PerformClick();
                Assert.AreEqual("Lisans geçerli değil.", Bul<Label>(form, "sonucLbl").Text);

                Yaz(form, "lisansAnahtariTxtBx", "yanlis-anahtar");
                Bul<Button>(form, "lisanslaBtn").PerformClick();
                Assert.AreEqual("Lisans geçerli değil.", Bul<Label>(form, "sonucLbl").Text);
            }
            Settings.Default.Reload();
            Assert.AreEqual("Deneme Kurumu", Settings.Default.kurumAdi);
            Assert.AreEqual("yanlis-anahtar", Settings.Default.lisansAnahtari);
        }
    }
}
