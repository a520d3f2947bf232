/*
 * Reads the installer's command line from its first argument only, case-insensitively, after
 * stripping a leading / or -. A backslash prefix is not stripped, so it matches nothing. Null or
 * empty input sets neither flag. A second argument is ignored even when it names a known switch,
 * as the "install, custominstall" row shows.
 */
using SQLInstaller.Args;
using Xunit;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    /// <summary>
    /// The installer's command line: only the first argument counts, with or without / or -.
    /// </summary>
    public class AppArgServiceTests
    {
        [Theory]
        [InlineData(null, false, false)]
        [InlineData(new string[0], false, false)]
        [InlineData(new[] { "custominstall" }, true, false)]
        [InlineData(new[] { "/CustomInstall" }, true, false)]
        [InlineData(new[] { "-custominstall" }, true, false)]
        [InlineData(new[] { "CheckNeedsToInstall" }, false, true)]
        [InlineData(new[] { "/checkneedstoinstall" }, false, true)]
        [InlineData(new[] { "-CHECKNEEDSTOINSTALL" }, false, true)]
        [InlineData(new[] { "install", "custominstall" }, false, false)]
        [InlineData(new[] { "custominstall", "CheckNeedsToInstall" }, true, false)]
        [InlineData(new[] { "\\custominstall" }, false, false)]
        public void GetArgs_ReadsTheFirstArgument(string[] args, bool isCustomInstall, bool checkIfNeedsToInstall)
        {
            // Each row checks both flags, so a matched switch must leave the other flag false.
            var appArgs = new AppArgService().GetArgs(args);

            Assert.Equal(isCustomInstall, appArgs.IsCustomInstall);
            Assert.Equal(checkIfNeedsToInstall, appArgs.CheckIfNeedsToInstall);
        }
    }
}
