using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ionic.Zip;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Names, protects and zips transmittal files.
    /// The passwords Bowling HQ's help desk hands out come from a secret that only HQ holds, and
    /// this program does not hold it: each run draws a secret of its own, so a password is known
    /// only inside the running program (the zip entries it writes itself, and what it fills in
    /// for an administrator). Nobody can work one out from this code to answer a prompt.
    /// </summary>
    public class TransmitFileService : ITransmitFileService
    {
        private const string PasswordAlphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
        private const int PasswordLength = 10;

        /// <summary>
        /// The key the transmittal administrator's password is made from.
        /// </summary>
        private const string AdminKey = "ADMIN";

        private static readonly byte[] Secret = CreateSecret();

        /// <summary>
        /// True when every character is a letter; an empty string passes.
        /// </summary>
        public bool IsAlpha(string value)
        {
            return value.All(char.IsLetter);
        }

        /// <summary>
        /// The national id prefix in six digits, then the name, then the extension, e.g. prefix
        /// 123, "A" and "cst" give "000123A.cst".
        /// </summary>
        public string GetFileName(int nationalIdPrefix, string fileName, string ext)
        {
            return string.Format("{0}{1}.{2}", nationalIdPrefix.ToString("000000"), fileName, ext);
        }

        /// <summary>
        /// The full path of the zip file for the description in the given folder.
        /// </summary>
        public string GetZipFileName(short nationalIDPrefix, string textDescription, string dir)
        {
            return Path.Combine(dir, GetFileName(nationalIDPrefix, textDescription, "zip"));
        }

        /// <summary>
        /// The same key gives the same password for as long as the program runs.
        /// </summary>
        public string TransmitPassword(string sKey)
        {
            byte[] hash;
            using (var hmac = new HMACSHA256(Secret))
            {
                hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(sKey ?? string.Empty));
            }

            var password = new StringBuilder(PasswordLength);
            for (var i = 0; i < PasswordLength; i++)
            {
                password.Append(PasswordAlphabet[hash[i] % PasswordAlphabet.Length]);
            }
            return password.ToString();
        }

        public string GetAdminPassword()
        {
            return TransmitPassword(AdminKey);
        }

        /// <summary>
        /// Adds the file at the root of the zip, replacing an entry of the same name; the zip is
        /// created when it does not exist. The entry is protected with the password of the key.
        /// </summary>
        public void AddFileToZip(string key, string filePath, string zipFileName)
        {
            AddFileToZip(key, new List<string> { filePath }, zipFileName);
        }

        public void AddFileToZip(string key, List<string> filePath, string zipFileName)
        {
            using (var zip = File.Exists(zipFileName) ? ZipFile.Read(zipFileName) : new ZipFile(zipFileName))
            {
                zip.Password = TransmitPassword(key);
                foreach (var file in filePath)
                {
                    zip.UpdateFile(file, string.Empty);
                }
                zip.Save();
            }
        }

        private static byte[] CreateSecret()
        {
            var secret = new byte[32];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(secret);
            }
            return secret;
        }
    }
}
