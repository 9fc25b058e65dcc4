/*
 * Enforces a daily mail limit kept in settings. Each call counts itself, and the count resets when
 * the stored date differs from today's short date string.
 */
using System;

namespace YedekAnaliz
{
    class MailGonderimKota
    {
        public bool MailGonderimKotaSorgula()
        {
            int kota = YedekAnaliz.Properties.Settings.Default.MailGonderimKotasi;
            // The count is raised and saved before the date is checked, so a refused call still
            // raises it.
            kota++;
            YedekAnaliz.Properties.Settings.Default.MailGonderimKotasi = kota;
            YedekAnaliz.Properties.Settings.Default.Save();

            bool sonuc = false;


            if (YedekAnaliz.Properties.Settings.Default.MailGonderimTarih != DateTime.Now.ToShortDateString())
            {
                YedekAnaliz.Properties.Settings.Default.MailGonderimTarih = DateTime.Now.ToShortDateString();
                YedekAnaliz.Properties.Settings.Default.MailGonderimKotasi = 0;
                YedekAnaliz.Properties.Settings.Default.Save();
                // On a new day the count goes back to 0, so this call is not counted and the next
                // one makes it 1.
                sonuc = true;
            }
            else if (YedekAnaliz.Properties.Settings.Default.MailGonderimTarih == DateTime.Now.ToShortDateString() && kota < 25)
            {
                // A stored 23 becomes 24 and passes; a stored 24 becomes 25 and is refused.
                sonuc = true;
            }
            else if (YedekAnaliz.Properties.Settings.Default.MailGonderimTarih == DateTime.Now.ToShortDateString() && kota >= 25)
            {
                sonuc = false;
            }

            return sonuc;

        }
    }
}
