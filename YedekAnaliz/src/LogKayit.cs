/*
 * Appends time-stamped entries to the logKayit list kept in application settings, each as a
 * timestamp line followed by a dashed line carrying the message.
 */
using System;
using System.Windows.Forms;


namespace YedekAnaliz
{
    public class LogKayit
    {
        public LogKayit(string mesaj)
        {
            // Creating the object is itself the logging call, and it saves settings so the entry
            // persists at once.
            YedekAnaliz.Properties.Settings.Default.logKayit.Add(DateTime.Now.ToString() + Environment.NewLine + "------------" + mesaj + Environment.NewLine);
            YedekAnaliz.Properties.Settings.Default.Save();
        }

        public void LogKaydet(string mesaj)
        {
            // Adds the same entry without saving.
            YedekAnaliz.Properties.Settings.Default.logKayit.Add(DateTime.Now.ToString() + Environment.NewLine + "------------" + mesaj + Environment.NewLine);
        }
    }


}
