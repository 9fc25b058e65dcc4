/*
 * Checks the saved license key against this machine. The key is decoded with Anahtar and split on
 * spaces into institution name, host name and expiry date, which are compared with the saved
 * institution name, the current host name and today's date. The method also encodes a long-term
 * text and a 15-day text for this machine, and stores them and the parsed expiry in public
 * properties.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;

namespace YedekAnaliz
{
    class LisansKontrol
    {
        Anahtar anahtar = new Anahtar();
        public string Ifade_Lisans { get; set; }

        public string Ifade_Demo { get; set; }

        public string Sifrele_Lisans { get; set; }

        public string Sifrele_Demo { get; set; }

        public string Cozumle_ { get; set; }

        public string SonDeger_Lisans { get; set; }

        public string IlkDeger_Lisans { get; set; }

        public string SonDeger_Demo { get; set; }

        public string IlkDeger_Demo { get; set; }

        public DateTime LisansSuresi { get; set; }

        public bool lisansKontrol(string kurumAdiAl)
        {
          
            string anahtarBilgi2 = YedekAnaliz.Properties.Settings.Default.lisansAnahtari;
            bool sonuc = false;
            string hostName = Dns.GetHostName();
            // Both texts use the same "name host date" layout that the decoded key is parsed in
            // below, with dates in the current culture's short format.
            Ifade_Lisans = (kurumAdiAl + ' ' + hostName + ' ' + DateTime.Now.AddYears(100).ToShortDateString());
            Ifade_Demo = (kurumAdiAl + ' ' + hostName + ' ' + DateTime.Now.AddDays(15).ToShortDateString());
            Sifrele_Lisans = anahtar.Sifrele(Ifade_Lisans);
            Sifrele_Demo = anahtar.Sifrele(Ifade_Demo);
            // The encoded text must have at least five characters: the first five go to IlkDeger
            // and the rest to SonDeger.
            IlkDeger_Lisans = Sifrele_Lisans.Substring(0, 5);
            SonDeger_Lisans = Sifrele_Lisans.Substring(5, Sifrele_Lisans.Length - 5);
            IlkDeger_Demo = Sifrele_Demo.Substring(0, 5);
            SonDeger_Demo = Sifrele_Demo.Substring(5, Sifrele_Demo.Length - 5);



            string cozulenAnahtar = anahtar.SifreCozumle(anahtarBilgi2);

            string[] sonucBol = cozulenAnahtar.Split(' ');
            string sonucTarih = sonucBol.Last();

            // When the decoded text is "Kod hatalı.", its last word is "hatalı.", so LisansSuresi
            // is set a year in the past instead of being parsed.
            if (sonucTarih == "hatalı.")
                LisansSuresi = Convert.ToDateTime(DateTime.Now.AddYears(-1));
            else
                LisansSuresi = Convert.ToDateTime(sonucTarih);
            
            string sonucKurumAdi = "xxxxx";
            string sonucHostName = sonucBol[sonucBol.Length - 2];



            int index = cozulenAnahtar.LastIndexOf(' ');
            // This is the length of the name part, which may itself contain spaces. For "Ab Cd PC1
            // <date>", index is 9 and the host length is 3, so 9 - 4 = 5, giving "Ab Cd".
            int kurumKarakter = (index - (sonucHostName.Length + 1));
 
            if (cozulenAnahtar == "Kod hatalı.")
            {
                sonuc = false;
            }
            else
            {
                if (index != -1)
                {
                    sonucKurumAdi = cozulenAnahtar.Substring(0, kurumKarakter);
                }
                // The name is compared with the saved kurumAdi setting, not with kurumAdiAl.
                // Today's date has its time removed, so a key dated today still passes.
                if (sonucKurumAdi == YedekAnaliz.Properties.Settings.Default.kurumAdi && sonucHostName == hostName && Convert.ToDateTime(sonucTarih) >= Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                {
                    sonuc = true;
                }

            }



            return sonuc;


        }


    }


}
