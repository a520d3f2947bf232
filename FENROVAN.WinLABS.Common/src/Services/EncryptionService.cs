using System;
using System.Security.Cryptography;
using System.Text;

namespace FENROVAN.WinLABS.Common.Services
{
    /// <summary>
    /// Protects text with the machine's data protection key, so no key is kept in the program and
    /// every user of this computer can read what another user saved. Empty text stays empty.
    /// </summary>
    public class EncryptionService : IEncryptionService
    {
        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            var data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(data);
        }

        public string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            var data = ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.LocalMachine);
            return Encoding.UTF8.GetString(data);
        }
    }
}
