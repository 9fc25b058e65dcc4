using System;
using System.Collections.Generic;
using System.Linq;

namespace YedekAnaliz
{
    public class KalanSure
    {
        public string KalanSureHesapla()
        {
            String GelenDeger = "----";
            var saatlerStr = Properties.Settings.Default.yedeklemeSaatleri;
            var saatler = new List<TimeSpan>();

            // Each stored entry must parse as a TimeSpan, e.g. "02:30"; otherwise Parse throws.
            foreach (string saatStr in saatlerStr)
            {
                saatler.Add(TimeSpan.Parse(saatStr));
            }

            DateTime baslangic = DateTime.Now;
            // The nearest of the backup times still to come, today or else tomorrow; an empty list throws here.
            DateTime sonrakiYedekZamani = saatler.Select(saat => DateTime.Today.Add(saat)).Select(zaman => zaman < baslangic ? zaman.AddDays(1) : zaman).Min();
            TimeSpan kalanSure = sonrakiYedekZamani - baslangic;

            // When this does not hold, "----" is returned.
            if (DateTime.Now.Subtract(saatler[0]).Minute < 2)
            {
                GelenDeger = kalanSure.Hours.ToString() + ":" + kalanSure.Minutes.ToString() + ":" + kalanSure.Seconds.ToString() + ":" + kalanSure.Milliseconds.ToString();
            }
            return GelenDeger;
        }

    }
}
