/*
 * Runs UploadMigrationErrorsToHq against a real temporary folder holding two log files, with the
 * file, backup, configuration and FTP services mocked. It checks that exactly one upload goes to
 * the production FTP server of the association options, under the user name expected for the
 * association's prefix, and that both logs are passed to ZipFile.
 */
using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tools;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// -MigrationError: the failed migration's backup and logs go up to HQ over the setting the start-up
    /// registers (MigrationErrorFtp, empty in the stored configuration).
    /// </summary>
    public class UploadErrorsToHqTests
    {
        [Fact]
        public void The_migration_error_goes_to_the_HQ_server_of_the_association_options_with_both_logs()
        {
            // One random temp folder serves as the common app path, the zip path and the created
            // directory at once, so the service finds both logs there.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(folder, "winlabs.log.txt"), "program");
            File.WriteAllText(Path.Combine(folder, "migration.log.txt"), "migration");
            var zipped = new List<string>();
            var files = new Mock<IFileService>();
            // ZipFile records the paths it is asked to zip and returns a real temp file name.
            files.Setup(f => f.ZipFile(It.IsAny<List<string>>())).Callback<List<string>>(zipped.AddRange).Returns(Path.GetTempFileName());
            files.Setup(f => f.CreateDirectory(It.IsAny<string>())).Returns(folder);
            var backup = new Mock<IBackupService>();
            backup.Setup(b => b.GetMigratedDbZipPath()).Returns(folder);
            backup.Setup(b => b.GetMigratedDbZipFileName("Springfield")).Returns("Springfield.zip");
            var config = new Mock<IConfiguration>();
            config.SetupGet(c => c.CommonAppPath).Returns(folder);
            var ftp = new Mock<IFtpService>();
            var service = new UploadErrorsToHqService(new FtpConfiguration(), ftp.Object, files.Object, backup.Object, config.Object,
                                                      new FtpConfigurationService(new Mock<ITransmitFileService>().Object));

            // The FTP address must come from ProductionFTPServer, and the expected user name for
            // NationalIDPrefix 123 is g_000100.
            service.UploadMigrationErrorsToHq("Springfield", new ApplicationOption { ProductionFTPServer = "127.0.0.1" }, new LocalAssociation { NationalIDPrefix = 123 });

            ftp.Verify(f => f.UploadFile(It.Is<IFtpConfiguration>(c => c.FtpAddress == "127.0.0.1" && c.Username == "g_000100"),
                                         It.IsAny<string>(), It.IsAny<string>(), null), Times.Once());
            // The migration log must come before the program log, in this exact order.
            Assert.Equal(new[] { Path.Combine(folder, "migration.log.txt"), Path.Combine(folder, "winlabs.log.txt") }, zipped);
            Directory.Delete(folder, true);
        }
    }
}
