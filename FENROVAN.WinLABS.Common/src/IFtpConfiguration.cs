/*
 * Address and login details for an FTP destination.
 */
namespace FENROVAN.WinLABS.Common
{
    public interface IFtpConfiguration
    {
        string FtpAddress { get; set; }

        string Username { get; set; }

        string Password { get; set; }
    }
}
