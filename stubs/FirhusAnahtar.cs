// Stand-in for the FirhusAnahtar library, which no package registry serves: symmetric encryption
// of a text with the key passed in (AES with a random IV, signed with HMAC-SHA256), as Base64.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FirhusAnahtar
{
    public static class FirhusAnahtar
    {
        private const string HataMetni = "Kod hatalı.";

        public static string Sifrele(string metin, string anahtar)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = AesAnahtari(anahtar);
                byte[] duzMetin = Encoding.UTF8.GetBytes(metin);
                byte[] govde = aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(duzMetin, 0, duzMetin.Length)).ToArray();
                return Convert.ToBase64String(govde.Concat(Imza(govde, anahtar)).ToArray());
            }
        }

        /// <summary>
        /// Returns "Kod hatalı." for a text that was not made by Sifrele with the same key.
        /// </summary>
        public static string Cozumle(string sifreliMetin, string anahtar)
        {
            byte[] tumu;
            try
            {
                tumu = Convert.FromBase64String(sifreliMetin);
            }
            catch (FormatException)
            {
                return HataMetni;
            }
            // IV (16) + at least one block (16) + signature (32)
            if (tumu.Length < 64)
                return HataMetni;
            byte[] govde = tumu.Take(tumu.Length - 32).ToArray();
            if (!Imza(govde, anahtar).SequenceEqual(tumu.Skip(govde.Length)))
                return HataMetni;
            using (Aes aes = Aes.Create())
            {
                aes.Key = AesAnahtari(anahtar);
                aes.IV = govde.Take(16).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(govde, 16, govde.Length - 16));
            }
        }

        private static byte[] AesAnahtari(string anahtar)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return sha256.ComputeHash(Encoding.UTF8.GetBytes(anahtar));
            }
        }

        private static byte[] Imza(byte[] govde, string anahtar)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(anahtar)))
            {
                return hmac.ComputeHash(govde);
            }
        }
    }
}
