/*
 * Reports the free, used and total space of one drive in bytes, looking it up by exact name among
 * the drives that are ready. Each method scans DriveInfo.GetDrives() again and returns -1 when no
 * ready drive has that name.
 */
using System;
using System.IO;

namespace YedekAnaliz
{
    public class Kapasite
    {
        public long KapasiteBosDurumBilgisi(String surucuIsmi)
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                // The == comparison is ordinal and case-sensitive, so "c:\" does not match a drive
                // named "C:\".
                if (drive.IsReady == true && drive.Name == surucuIsmi)
                {
                    return drive.TotalFreeSpace;
                }
            }
            return -1;
        }


        public long KapasiteDoluDurumBilgisi(String surucuIsmi)
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady == true && drive.Name == surucuIsmi)
                {
                    // Used space is derived: a 500 GB drive with 120 GB free yields 380 GB.
                    return drive.TotalSize - drive.TotalFreeSpace;
                }
            }
            return -1;
        }

        public long KapasiteDurumBilgisi(String surucuIsmi)
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady == true && drive.Name == surucuIsmi)
                {
                    return drive.TotalSize;
                }
            }
            return -1;
        }

    }
}
