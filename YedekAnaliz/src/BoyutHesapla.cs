using System.IO;

namespace YedekAnaliz
{
    /// <summary>
    /// Gives file and drive sizes as readable text, for example 1536 bytes gives "1,5 KB" (the
    /// decimal mark follows the culture). A drive that Kapasite does not find gives "-1 B".
    /// </summary>
    public static class BoyutHesapla
    {
        public static string dosyaBoyutuHesapla(string dosyaYolu)
        {
            return BoyutMetni(new FileInfo(dosyaYolu).Length);
        }

        public static string SurucuTamKapasiteHesapla(string surucuAdi)
        {
            return BoyutMetni(new Kapasite().KapasiteDurumBilgisi(surucuAdi));
        }

        public static string SurucuDoluKapasiteHesapla(string surucuAdi)
        {
            return BoyutMetni(new Kapasite().KapasiteDoluDurumBilgisi(surucuAdi));
        }

        public static string SurucuBosKapasiteHesapla(string surucuAdi)
        {
            return BoyutMetni(new Kapasite().KapasiteBosDurumBilgisi(surucuAdi));
        }

        private static string BoyutMetni(long boyut)
        {
            string[] birimler = { "B", "KB", "MB", "GB" };
            double deger = boyut;
            int birim = 0;
            while (deger >= 1024 && birim < birimler.Length - 1)
            {
                deger /= 1024;
                birim++;
            }
            return deger.ToString("0.##") + " " + birimler[birim];
        }
    }
}
