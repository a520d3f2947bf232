/*
 * Converts between plain strings and SecureString in both directions: CreateSecureString copies
 * characters into a read-only SecureString, and CreateString reads one back through an unmanaged
 * BSTR that is zeroed and freed afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace FENROVAN.WinLABS.Common
{
    /// <summary>
    /// SecureStringHelper.
    /// </summary>
    public static class SecureStringHelper
    {
        public static SecureString CreateSecureString(string plainString)
        {
            if (string.IsNullOrEmpty(plainString))
            {
                // Null or empty input yields a new empty SecureString, which, unlike the filled
                // one, is left writable.
                return new SecureString();
            }

            SecureString secureString = new SecureString();

            foreach (char c in plainString)
            {
                secureString.AppendChar(c);
            }

            secureString.MakeReadOnly();

            return secureString;
        }

        public static string CreateString(SecureString secureString)
        {
            string newString;
            IntPtr ptr = IntPtr.Zero;

            if (secureString == null || secureString.Length == 0)
            {
                return string.Empty;
            }

            try
            {
                ptr = Marshal.SecureStringToBSTR(secureString);
                newString = Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                // ptr stays Zero if SecureStringToBSTR throws, so only an allocated buffer is
                // zeroed and freed.
                if (ptr != IntPtr.Zero)
                {
                    Marshal.ZeroFreeBSTR(ptr);
                }
            }

            return newString;
        }
    }
}
