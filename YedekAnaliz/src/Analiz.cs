/*
 * Reads the backup directory from settings and reports on the files that match the static search
 * pattern dosyaUzantisiAl, which callers must set before either method runs, since GetFiles
 * rejects a null pattern. DosyaBilgisi returns the newest match's full path or a warning text, and
 * stores that file's size in SonYedekBoyutu. SonUcYedekBilgisi lists up to three of the newest
 * matches and stores the size difference between the two newest in YedekArtisMiktari. Both results
 * live in static properties, so all instances share them and they hold whatever the last call
 * wrote.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using YedekAnaliz.Properties;

namespace YedekAnaliz
{
    public class Analiz
    {
        public string dosyaAdi = "";
        public static string dosyaUzantisiAl;
        public static long SonYedekBoyutu { get; set; }
        public static long YedekArtisMiktari { get; set; }

        public string DosyaBilgisi()
        {
            string dosyaUzantisi = dosyaUzantisiAl;

            if (!Directory.Exists(Settings.Default.YedekDizinTut))
            {
                return "Uyarı: " + Settings.Default.YedekDizinTut + " dizinindeki klasör bulunamadı."
                    + System.Environment.NewLine;
            }

            var info = new DirectoryInfo(Settings.Default.YedekDizinTut);
            // Every file is checked first, so an empty directory gets a different warning than one
            // with no files matching the pattern.
            if ((from file in info.GetFiles()
                 select file).Count() <= 0)
            {
                return "Uyarı: " + Settings.Default.YedekDizinTut + " dizininde hiç dosya bulunamadı."
                    + System.Environment.NewLine;
            }

            if ((from file in info.GetFiles(dosyaUzantisi)
                 select file).Count() <= 0)
            {
                return "Uyarı: " + Settings.Default.YedekDizinTut + " dizininde " + dosyaUzantisi + " dosya türü hiç bulunamadı"
                + System.Environment.NewLine;
            }

            // Sorts by last write time, newest first; the check above has already found at least
            // one match, so FirstOrDefault is expected to return a file here.
            var sonYedekDosyasi = (from f in info.GetFiles(dosyaUzantisi)
                                   orderby f.LastWriteTime descending
                                   select f).FirstOrDefault();
           
            SonYedekBoyutu = sonYedekDosyasi.Length;

            return sonYedekDosyasi.FullName;
        }

        public string SonUcYedekBilgisi()
        {
            var dosyaBilgiListesi = new List<string>();

            var dosyaUzantisi = dosyaUzantisiAl;

            var info = new DirectoryInfo(Settings.Default.YedekDizinTut);

            //YedekAlınanDosya için son yedek ile sonrakinin farkını almak için list oluşturuyoruz
            var eklenecekBoyutMiktariListe = new List<long>();

            string sonuc;

            if (!Directory.Exists(Settings.Default.YedekDizinTut))
            {
                sonuc = "Belirtilen klasör dizini bulunamadı";
                return sonuc;
            }

            // Take(3) keeps the three most recently written files, newest first, so index 0 below
            // is the newest.
            var listele = (from f in info.GetFiles(dosyaUzantisi)
                           orderby f.LastWriteTime descending
                           select f).Take(3);

            foreach (var dosyaTut in listele)
            {
                // Each line joins the path, the size text from BoyutHesapla and the creation time,
                // while the order still follows last write time.
                dosyaBilgiListesi.Add(dosyaTut.FullName + " | " +  BoyutHesapla.dosyaBoyutuHesapla(dosyaTut.FullName)
                    + " | " +  dosyaTut.CreationTime.ToString() + System.Environment.NewLine);

                eklenecekBoyutMiktariListe.Add(dosyaTut.Length);

            }

            if (dosyaBilgiListesi.Count >= 3)
            {  //YedekBilgiArisBOyutu
                // Growth is the newest size minus the second newest: sizes of 1500 and 1200 bytes
                // give 300, and a shrinking backup gives a negative value.
                YedekArtisMiktari = eklenecekBoyutMiktariListe[0] - eklenecekBoyutMiktariListe[1];

                sonuc = dosyaBilgiListesi[0] +
                dosyaBilgiListesi[1] + dosyaBilgiListesi[2];
            }
            else if(dosyaBilgiListesi.Count == 2)
            {
                YedekArtisMiktari = eklenecekBoyutMiktariListe[0] - eklenecekBoyutMiktariListe[1];

                sonuc = dosyaBilgiListesi[0] +
                dosyaBilgiListesi[1] + System.Environment.NewLine + "Bilgi: Sadece 2 yedek bilgisi bulunmaktadır.";
            }
            else if (dosyaBilgiListesi.Count == 1)
            {
                // With a single backup, its whole size counts as the growth.
                YedekArtisMiktari = eklenecekBoyutMiktariListe[0];

                sonuc = dosyaBilgiListesi[0] + System.Environment.NewLine + "Bilgi: Sadece 1 yedek bilgisi bulunmaktadır.";
            }
            else
            {
                YedekArtisMiktari = 0;
                sonuc = "Bilgi: Daha önce alınmış yedek bulunamadı.";
            }

            return sonuc;
        }

    }
}
