using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Provides businness knowledge for determining how the IFtpConfiguration object should be set up based of the kind of FTP,
    ///  for instance if the whole process is to send a package, then the FTP should use TransmitFile to determine the password provided.
    /// </summary>
    public class FtpConfigurationService : IFtpConfigurationService
    {
        private readonly ITransmitFileService _transmitFileService;

        public FtpConfigurationService(ITransmitFileService transmitFileService)
        {
            _transmitFileService = transmitFileService;
        }

        /// <summary>
        /// Builds FTP credentials for an association's package transfer, with the password from the
        /// transmit file service.
        /// </summary>
        public  IFtpConfiguration CreateForAssociation(ApplicationOption appOption, LocalAssociation localAssociation)
        {
            var ret = new FENROVAN.WinLabs.Presenters.FtpConfiguration();
            var natId = localAssociation.NationalIDPrefix;

            ret.FtpAddress = GetFtpAddress(appOption, localAssociation);
            // Prefix 123 pads to "000123", keeps "0001" and yields user name "g_000100".
            ret.Username = "g_" + natId.ToString("000000").Left(4) + "00";
            ret.Password = _transmitFileService.TransmitPassword(ret.Username);

            return ret;
        }

        /// <summary>
        /// Setup transfers use fixed credentials from the application options, not per-association
        /// ones.
        /// </summary>
        public IFtpConfiguration CreateForSetup(ApplicationOption appOption, LocalAssociation localAssociation)
        {
            return new FENROVAN.WinLabs.Presenters.FtpConfiguration
            {
                FtpAddress = GetFtpAddress(appOption, localAssociation),
                Username = appOption.SetupFTPUserId,
                Password = appOption.SetupFTPPassword
            };
        }

        private static string GetFtpAddress(ApplicationOption appOption, LocalAssociation localAssociation)
        {
            string address;
            // Test associations go to the test server; all others go to the production server.
            if (localAssociation.TestDatabaseFlag)
            {
                address = appOption.TestFTPServer;
            }
            else
            {
                address = appOption.ProductionFTPServer;
            }
            return address;
        }
    }
}
