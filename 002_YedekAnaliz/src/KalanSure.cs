using System;
using System.Collections.Generic;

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
            DateTime simdikiZaman = DateTime.Now.AddHours(1);
            TimeSpan kalanSure = simdikiZaman - baslangic;

            // An empty list throws here; if the loop never runs, "----" is returned.
            while (DateTime.Now.Subtract(saatler[0]).Minute < 2)
            {
                GelenDeger = kalanSure.Hours.ToString() + ":" + kalanSure.Minutes.ToString() + ":" + kalanSure.Seconds.ToString() + ":" + kalanSure.Milliseconds.ToString();
            }
            return GelenDeger;
        }

    }
}
