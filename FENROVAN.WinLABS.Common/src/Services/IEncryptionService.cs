/*
 * A pair of string-to-string operations for encrypting and decrypting text.
 */
namespace FENROVAN.WinLABS.Common.Services
{
    public interface IEncryptionService
    {
        string Encrypt(string text);
        string Decrypt(string text);
    }
}
