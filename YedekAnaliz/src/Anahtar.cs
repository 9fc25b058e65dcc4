/*
 * Wraps the FirhusAnahtar library's Sifrele and Cozumle calls with a fixed key, and decrypts only
 * when the lisansAnahtari setting is non-empty.
 */
using FirhusAnahtar;

namespace YedekAnaliz
{
    public class Anahtar
    {
        public string anahtarTut = "xANAHTAR_YER_TUTUCU";

        public string Sifrele(string ifadeAl)
        {
            string dondur = FirhusAnahtar.FirhusAnahtar.Sifrele(ifadeAl, "ANAHTAR_YER_TUTUCU");
            return dondur;
        }

        public string SifreCozumle(string ifadeAl)
        {
            string dondur = "Kod hatalı.";
            // An empty lisansAnahtari setting skips decryption and returns the fixed text set
            // above.
            if (Properties.Settings.Default.lisansAnahtari != "")
            {
                string dDonder = FirhusAnahtar.FirhusAnahtar.Cozumle(ifadeAl, "ANAHTAR_YER_TUTUCU");
                dondur = dDonder;
            }
            return dondur;
        }
    }
}
