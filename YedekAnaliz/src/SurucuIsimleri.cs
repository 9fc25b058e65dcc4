/*
 * Reports the first drive the system lists, or a fallback message when there are none.
 */
using System.IO;

namespace YedekAnaliz
{
    class SurucuIsimleri
    {

        internal static string IlkSurucuIsmi()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();

                for (int i = 0; i < drives.Length; i++)
                {
                    DriveInfo drive = drives[i];

                    // This returns on the first pass, so only drives[0] is read; the message below
                    // is reached only for an empty array.
                    return drive.Name;

                }

                return "Disk Bilgisi Bulunamadı.";
        }

        public SurucuIsimleri()
        {
        }
    }
}
