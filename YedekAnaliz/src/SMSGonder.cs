/*
 * Sends one message to every number saved in settings through one of three SMS web services,
 * chosen by the SMSEntegreFirmaKodu setting. Creating an instance does the whole job. The
 * constructor loads the numbers and sends only when the SMS option is on and the license check
 * passes. Each sender decrypts the stored password, sends the message, stores the service's reply
 * in SMSAPISonuc and logs it through LogKayit, which also saves settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using TeldaDor;


namespace YedekAnaliz
{
    public class SMSGonder
    {
        string smsAPISonuc;
        public string SMSAPISonuc { get { return smsAPISonuc; } set { smsAPISonuc = value; } }

        LisansKontrol lisansKontrol = new LisansKontrol();
        Anahtar anahtar = new Anahtar();
        /// <summary>
        /// These fields read settings when the object is created, before the constructor body runs.
        /// </summary>
        string kullaniciKodu = YedekAnaliz.Properties.Settings.Default.smsKullaniciKodu;
        string kullaniciAdi = YedekAnaliz.Properties.Settings.Default.smsKullaniciAdi;
        string baslik = YedekAnaliz.Properties.Settings.Default.smsTitle;
        List<string> Numaralar = new List<string>();

        public SMSGonder(string mesajAl)
        { 
            NumaralariListeyeEkle();

            // The license check runs on every construction, decoding the key and looking up the
            // host name each time.
            if (YedekAnaliz.Properties.Settings.Default.smsGonderCheckBx == true && lisansKontrol.lisansKontrol(YedekAnaliz.Properties.Settings.Default.kurumAdi) == true)
            {
                // Codes 0, 1 and 2 each pick a sender; any other code sends nothing.
                if (YedekAnaliz.Properties.Settings.Default.SMSEntegreFirmaKodu == 0)
                {
                    this.SahinHaberlesmeAPI(mesajAl);
                }
                else if (YedekAnaliz.Properties.Settings.Default.SMSEntegreFirmaKodu == 1)
                {
                    this.NetGSMAPI(mesajAl);
                }
                else if (YedekAnaliz.Properties.Settings.Default.SMSEntegreFirmaKodu == 2)
                {
                    this.VatanSMSAPI(mesajAl);
                }

                
            }
            else
            {
                return;
            }
        }

        private void NumaralariListeyeEkle()
        {

            foreach (string numaraTks in YedekAnaliz.Properties.Settings.Default.smsGonderilecekNumaralar)
            {
                Numaralar.Add(numaraTks);
            }


        }
       


        private string SahinHaberlesmeAPI(string mesajAl)
        { 
            TeldaDor.Sms SahinHaberlesmeNesnesi = new TeldaDor.Sms();
            SahinHaberlesmeNesnesi.Username = YedekAnaliz.Properties.Settings.Default.smsKullaniciAdi;
            SahinHaberlesmeNesnesi.Password = anahtar.SifreCozumle(YedekAnaliz.Properties.Settings.Default.smsParola);
            SahinHaberlesmeNesnesi.title = YedekAnaliz.Properties.Settings.Default.smsTitle;
            SMSAPISonuc = SahinHaberlesmeNesnesi.smsgonder(mesajAl, Numaralar.ToArray());



            LogKayit logKayit = new LogKayit(SMSAPISonuc);


            return SMSAPISonuc;
        }

        private string NetGSMAPI(string mesajAl)
        {
            YedekAnaliz.NetGSMAPISoapService.smsnnClient netGSM = new YedekAnaliz.NetGSMAPISoapService.smsnnClient();
            string cozulenSifre = anahtar.SifreCozumle(YedekAnaliz.Properties.Settings.Default.smsParola);

            List<string> smsListe = new List<string>();
            // The service takes parallel arrays, so the same text is repeated once per number.
            foreach (var item in Numaralar)
            {
                smsListe.Add(mesajAl);
            }


            string msgResult = netGSM.smsGonderNNV2(kullaniciAdi, cozulenSifre, baslik, smsListe.ToArray(), Numaralar.ToArray(), "", "", "", "", 1);


            SMSAPISonuc = msgResult;

            LogKayit logKayit = new LogKayit(SMSAPISonuc);

            return msgResult;

        }


        private string VatanSMSAPI(string mesajAl)
        {
            YedekAnaliz.VatanSMSAPI.OztekSmsWebService VatanSMSNesnesi = new YedekAnaliz.VatanSMSAPI.OztekSmsWebService();
            string cozulenSifre = anahtar.SifreCozumle(YedekAnaliz.Properties.Settings.Default.smsParola);



            string turkceKarakter = "Turkce";
            string numaraMetni = "";

            foreach (string numara in Numaralar)
            {
                // With several numbers, each gets a trailing comma; a single number is used alone.
                if (Numaralar.Count > 1)
                {
                    numaraMetni += numara + ",";
                }
                else
                {
                    numaraMetni = numara;
                }
            }

            // Drops the final comma, so "a,b," becomes "a,b". Text with no comma, as for one
            // number or none, is used as is.
            String MesajnoList = numaraMetni.LastIndexOf(',') >= 0 ? numaraMetni.Substring(0, numaraMetni.LastIndexOf(',')) : numaraMetni;
            String smslerimsonuc = VatanSMSNesnesi.TekSmsiBirdenCokNumarayaGonder(kullaniciKodu, kullaniciAdi, cozulenSifre, baslik, MesajnoList, mesajAl, "", "", turkceKarakter);

            SMSAPISonuc = smslerimsonuc;

            LogKayit logKayit = new LogKayit(SMSAPISonuc);


            return smslerimsonuc;
        }








    }
}
