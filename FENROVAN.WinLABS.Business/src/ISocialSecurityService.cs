/*
 * Contract that checks a social security number string, returning a ValidationResponse, and that
 * encrypts and decrypts it with or without an explicit integer key.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public interface ISocialSecurityService
    {
        ValidationResponse IsValidSSN(string ssn);
        string Encrypt(string socialSecurityNumber, int nkey);
        string Decrypt(string socialSecurityNumber, int nkey);
        string Encrypt(string socialSecurityNumber);
        string Decrypt(string socialSecurityNumber);
    }
}
