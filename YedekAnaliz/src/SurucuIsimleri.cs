using System.IO;

namespace YedekAnaliz
{
    class SurucuIsimleri
    {

        /// <summary>
        /// Returns the name of the first drive GetDrives lists, whatever its type. The message is
        /// returned only when no drive is listed.
        /// </summary>
        internal static string j()
        {
            DriveInfo[] allFixedDrives = DriveInfo.GetDrives();

                for (int i = 0; i < allFixedDrives.Length; i++)
                {
                    DriveInfo drive = allFixedDrives[i];

                    return drive.Name;

                }

                return "Disk Bilgisi Bulunamadı.";
        }

        public SurucuIsimleri()
        {
        }
    }
}
