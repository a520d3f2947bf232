using SQLInstaller;
using Xunit;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    /// <summary>
    /// The marker file that tells WinLABS an install of SQL Server is still pending. It lives in the
    /// machine's common application data, so a marker found there is put back afterwards.
    /// </summary>
    public class InstallingSqlUtilityTests
    {
        [Fact]
        public void Marker_IsSetOnceAndClearedOnce()
        {
            var pendingBefore = InstallingSqlUtility.NeedsToInstallSql();
            try
            {
                InstallingSqlUtility.FinishedInstallingSql();
                Assert.False(InstallingSqlUtility.NeedsToInstallSql());

                InstallingSqlUtility.MarkAsNeedsToInstallSql();
                InstallingSqlUtility.MarkAsNeedsToInstallSql();
                Assert.True(InstallingSqlUtility.NeedsToInstallSql());

                InstallingSqlUtility.FinishedInstallingSql();
                Assert.False(InstallingSqlUtility.NeedsToInstallSql());
                InstallingSqlUtility.FinishedInstallingSql();
                Assert.False(InstallingSqlUtility.NeedsToInstallSql());
            }
            finally
            {
                if (pendingBefore)
                {
                    InstallingSqlUtility.MarkAsNeedsToInstallSql();
                }
            }
        }
    }
}
