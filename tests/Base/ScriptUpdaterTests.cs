/*
 * Each test writes version-named .sql files into a new temporary folder, asks ScriptUpdater which
 * of them a database should run for a given program version, and compares the file names it
 * returns. xUnit creates a new instance for every test, so the constructor and Dispose give each
 * test its own folder and nothing is shared between tests.
 */
using System;
using System.IO;
using System.Linq;
using FENROVAN.Deployment;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Base
{
    /// <summary>
    /// Which upgrade scripts of the Scripts folder a database gets: those above its recorded version
    /// and up to the program's version, in version order.
    /// </summary>
    public class ScriptUpdaterTests : IDisposable
    {
        private readonly string _scriptPath;

        public ScriptUpdaterTests()
        {
            // The GUID suffix keeps the folders of separate test instances apart, even when tests
            // run in parallel.
            _scriptPath = Path.Combine(Path.GetTempPath(), "Scripts " + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_scriptPath);
            foreach (var version in new[] { "12.0.0.10", "12.0.0.1", "12.0.0.9", "12.0.0.2", "12.1.0.0", "11.9.0.0" })
            {
                File.WriteAllText(Path.Combine(_scriptPath, version + ".sql"), "SELECT 1" + Environment.NewLine + "GO");
            }
        }

        public void Dispose()
        {
            // The delete is recursive, so the scripts are removed along with the folder.
            Directory.Delete(_scriptPath, true);
        }

        private string[] ScriptsFor(string databaseVersion, string codeVersion)
        {
            var updater = new ScriptUpdater(_scriptPath, Version.Parse(codeVersion));
            var scripts = updater.GetScriptFiles(new FENROVAN.Deployment.Database { Name = "Lakeview Association", VersionNumber = databaseVersion });
            // Only bare names are compared, so the assertions do not depend on the temporary path
            // or the extension.
            return scripts.Select(Path.GetFileNameWithoutExtension).ToArray();
        }

        [Fact]
        public void Scripts_between_the_database_and_the_program_version_are_chosen_in_version_order()
        {
            Assert.Equal(new[] { "12.0.0.2", "12.0.0.9", "12.0.0.10" }, ScriptsFor("12.0.0.1", "12.0.0.10"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("unknown")]
        public void A_database_without_a_readable_version_gets_every_script_up_to_the_program_version(string databaseVersion)
        {
            Assert.Equal(new[] { "11.9.0.0", "12.0.0.1", "12.0.0.2", "12.0.0.9", "12.0.0.10" }, ScriptsFor(databaseVersion, "12.0.0.10"));
        }

        [Fact]
        public void A_script_not_named_as_a_version_stops_the_choice()
        {
            File.WriteAllText(Path.Combine(_scriptPath, "readme.sql"), "");

            // ThrowsAny also passes for types derived from ArgumentException; the whole call must
            // fail rather than skip the file.
            Assert.ThrowsAny<ArgumentException>(() => ScriptsFor("12.0.0.1", "12.0.0.10"));
        }
    }
}
