using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("YedekAnaliz.Tests")]

namespace YedekAnaliz
{
    static class Program
    {
        /// <summary>
        /// With no argument opens the settings window. With a backup folder and a file pattern
        /// prints the backup report and hands it to SMSGonder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 2)
            {
                Properties.Settings.Default.YedekDizinTut = args[0];
                Analiz.dosyaUzantisiAl = args[1];
                Rapor rapor = new Rapor();
                string raporMetin = rapor.DosyaRaporuOlustur(new Analiz().DosyaBilgisi())
                    + rapor.KapasiteRaporuOlustur() + Environment.NewLine
                    + rapor.RiskRaporu() + Environment.NewLine
                    + rapor.SistemBilgileri();
                Console.WriteLine(raporMetin);
                new SMSGonder(raporMetin);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ayarlarFrm());
        }
    }
}
