/*
 * Builds text reports: file details or a passed-through warning, host name and addresses, and the
 * capacity of the drive holding the backup folder. It also gives a risk level in words or as a
 * number. The risk methods divide free space on that drive by the last backup size plus its
 * growth, both read from Analiz's static values, and compare the resulting count with the critical
 * level setting.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;


namespace YedekAnaliz
{
    public class Rapor
    {
        /// <summary>
        /// This field is static, so it holds the most recent file report across all instances.
        /// </summary>
        private static string SMSRaporSonuc;
        /// <summary>
        /// The drive root is the first three characters of the backup folder setting, e.g.
        /// "D:\Yedek" gives "D:\". Shorter values give an empty string.
        /// </summary>
        public string yedeklenenSurucuAdi = YedekAnaliz.Properties.Settings.Default.YedekDizinTut.Length >= 3 ? YedekAnaliz.Properties.Settings.Default.YedekDizinTut.Substring(0, 3) : "";
      
        
        public string DosyaRaporuOlustur(string dizinAdiAl)
        {
            // The input needs at least five characters. Text starting with "Uyarı" is treated as a
            // finished message and returned unchanged.
            string onEk = dizinAdiAl.Substring(0, 5);

            if (onEk == "Uyarı")
            { 
                SMSRaporSonuc = dizinAdiAl;
            
                return SMSRaporSonuc;
            }
            else
            {
                FileInfo dfi = new FileInfo(dizinAdiAl);
                string ddizin = dfi.DirectoryName;
                string dosyaAdi = dfi.Name;
                DateTime degistirmeZamani = dfi.LastWriteTime;
                string boyut = BoyutHesapla.dosyaBoyutuHesapla(dfi.FullName);

                Analiz analiz = new Analiz();
                analiz.SonUcYedekBilgisi();



                SMSRaporSonuc = "Dosya Dizini: " + ddizin + Environment.NewLine
                              + "Dosya Adı: " + dosyaAdi + Environment.NewLine
                              + "Değiştirme Zamanı: " + degistirmeZamani + Environment.NewLine
                              + "Dosya Boyutu: " + boyut + Environment.NewLine;



                return SMSRaporSonuc;
            }
        }



        public string SistemBilgileri()
        {


            string hostName = Dns.GetHostName();


            string ipAddress = "";
            IPHostEntry host = Dns.GetHostByName(hostName);

            foreach (IPAddress ip in host.AddressList)
            {
                // Each address is prefixed with " , ", so two addresses give " , a , b" with a
                // leading separator.
                ipAddress = ipAddress + " , " + ip.ToString();
            }

            string SistemBilgileriSonuc = "Bilgisayar Adı: " + hostName + Environment.NewLine
                                          + "IP Adresi: " + ipAddress;


            return SistemBilgileriSonuc;




        }


        string kapasiteSonuc;
        public string KapasiteRaporuOlustur()
        {

            string tamRapor = BoyutHesapla.SurucuTamKapasiteHesapla(yedeklenenSurucuAdi);

            string doluRapor = BoyutHesapla.SurucuDoluKapasiteHesapla(yedeklenenSurucuAdi);

            string bosRapor = BoyutHesapla.SurucuBosKapasiteHesapla(yedeklenenSurucuAdi);



            string RaporMetin = "Disk Kapasitesi: " + tamRapor + Environment.NewLine
                        + "Disk Dolu Alan: " + doluRapor + Environment.NewLine
                        + "Disk Boş Alan: " + bosRapor;

            // The report is also kept in kapasiteSonuc as this instance's last capacity report.
            kapasiteSonuc = RaporMetin;

            return kapasiteSonuc;
        }

        public int AlinabilecekYedekAdedi()
        {
            int alinabilecekYedekAdedi = 0;

            Kapasite kapasite = new Kapasite();
            long kapasiteBos = kapasite.KapasiteBosDurumBilgisi(yedeklenenSurucuAdi);

            long sonYedekBoyutu = Analiz.SonYedekBoyutu;
            long artisMiktari = YedekAnaliz.Analiz.YedekArtisMiktari;

            // When both sizes are zero or less, the division is skipped and 0 is returned.
            if (sonYedekBoyutu > 0 || artisMiktari > 0)
            {

                // Integer division rounds down: 100 GB free, a 30 GB last backup and 5 GB growth
                // give 100 / 35 = 2.
                long alinabilecekYedekSayisi = (kapasiteBos / (sonYedekBoyutu + artisMiktari));


                alinabilecekYedekAdedi = Convert.ToInt32(alinabilecekYedekSayisi);

                return alinabilecekYedekAdedi;
            }
            else
                return alinabilecekYedekAdedi;
        }

        public string RiskRaporu()
        {
            decimal riskRaporuKritikSeviye = YedekAnaliz.Properties.Settings.Default.YedekKritikSeviye;
            // The count is recomputed on every call, so free space is queried again each time.
            decimal riskRaporuYedekAdet = this.AlinabilecekYedekAdedi();
            string eUyari = "";



            // With a critical level of 3, a count of 4 reports enough space, 3 gives the critical
            // warning and 2 the urgent one.
            if (riskRaporuYedekAdet > riskRaporuKritikSeviye)
            {

                eUyari = "Yeterli disk alanınız var.";

                return eUyari;

            }
            else if (riskRaporuYedekAdet == riskRaporuKritikSeviye)
            {

                eUyari = "UYARI: Kritik seviyede. Lütfen yedek disk alanını kontrol ediniz.";

                return eUyari;



            }
            else if (riskRaporuYedekAdet < riskRaporuKritikSeviye)
            {

                eUyari = "UYARI: Kritik seviyenin altına indiniz. Lütfen acil olarak yedek disk alanını kontrol ediniz.";

                return eUyari;

            }

            else
                return eUyari;




        }
        /// <summary>
        /// Uses the same comparisons as RiskRaporu, returning 1 above the critical level, 0 at it
        /// and -1 below it.
        /// </summary>
        public short RiskRaporuSayisal()
        {
            decimal riskRaporuKritikSeviye = YedekAnaliz.Properties.Settings.Default.YedekKritikSeviye;
            decimal riskRaporuYedekAdet = this.AlinabilecekYedekAdedi();
            short riskDurumu;

            if (riskRaporuYedekAdet > riskRaporuKritikSeviye)
            {

                riskDurumu = 1;

                return riskDurumu;

            }
            else if (riskRaporuYedekAdet == riskRaporuKritikSeviye)
            {

                riskDurumu = 0;     
                return riskDurumu;

            }
            else if (riskRaporuYedekAdet < riskRaporuKritikSeviye)
            {

                riskDurumu = -1;
                return riskDurumu;

            }

            else
                return riskDurumu=0;




        }
    }
}
