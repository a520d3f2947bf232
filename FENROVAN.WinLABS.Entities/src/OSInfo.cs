using System;
using Microsoft.Win32;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// The operating system this copy runs on, as the transmittal header (record 0003) reports it.
    /// </summary>
    public static class OSInfo
    {
        /// <summary>
        /// The installed service pack, e.g. "Service Pack 1"; empty when there is none.
        /// </summary>
        public static string ServicePack
        {
            get { return Environment.OSVersion.ServicePack; }
        }

        /// <summary>
        /// The product name Windows gives itself (e.g. "Windows 7 Professional"); where no such
        /// name is recorded, the platform name.
        /// </summary>
        public static string FriendlyName()
        {
            var productName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", null) as string;
            return string.IsNullOrEmpty(productName) ? Environment.OSVersion.Platform.ToString() : productName;
        }

        /// <summary>
        /// The version number, e.g. "6.1.7601.65536".
        /// </summary>
        public static string GetVersion()
        {
            return Environment.OSVersion.Version.ToString();
        }
    }
}
