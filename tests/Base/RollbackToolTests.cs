/*
 * Runs the real RollbackTool.exe as a child process against a throwaway folder tree and checks
 * what it leaves behind. Each test instance gets its own root holding an install folder and a
 * previous-version folder, with the tool copied into the install folder. In place of the program,
 * a tiny recorder is compiled; it writes its arguments to arguments.txt beside itself. That file
 * shows whether the tool started the program, from where, and with what. Dispose removes the whole
 * tree.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Base
{
    /// <summary>
    /// RollbackTool as the updater leaves it: a copy in the install folder, started there with the
    /// install folder and the previous version's folder.
    /// </summary>
    public class RollbackToolTests : IDisposable
    {
        private readonly string _root;
        private readonly string _install;
        private readonly string _previous;

        public RollbackToolTests()
        {
            // A new GUID per instance keeps runs apart, and the spaces in the folder names make
            // the argument quoting matter.
            _root = Path.Combine(Path.GetTempPath(), "RollbackTool Tests " + Guid.NewGuid().ToString("N"));
            _install = Path.Combine(_root, "Program Files", "WinLABS");
            _previous = Path.Combine(_root, "Program Files", "WinLABS Previous");
            Directory.CreateDirectory(Path.Combine(_install, "Reports"));
            Directory.CreateDirectory(Path.Combine(_previous, "Scripts"));
            // The tool is taken from the tests' own output folder, so it must be built and copied
            // there with the tests.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RollbackTool.exe"), Path.Combine(_install, "RollbackTool.exe"));
        }

        public void Dispose()
        {
            // An IOException is swallowed so that cleanup never fails a test; the tree is then
            // left in the temp folder.
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }

        [Fact]
        public void Rollback_puts_the_previous_version_back_and_starts_it_with_FailedInstall()
        {
            File.WriteAllText(Path.Combine(_install, "FENROVAN.WinLABS.Business.dll"), "new version");
            File.WriteAllText(Path.Combine(_install, "Reports", "FENROVAN.WinLABS.Reports.dll"), "new version");
            File.WriteAllText(Path.Combine(_previous, "FENROVAN.WinLABS.Business.dll"), "previous version");
            File.WriteAllText(Path.Combine(_previous, "Scripts", "12.0.0.1.sql"), "SELECT 1");
            // The recorder goes only into the previous folder, so an arguments.txt in the install
            // folder shows that the tool copied it across and started that copy there.
            CompileArgumentRecorder(Path.Combine(_previous, "FENROVAN.WinLABS.exe"));

            var output = RunRollbackTool(_install, _previous);

            Assert.Equal("previous version", File.ReadAllText(Path.Combine(_install, "FENROVAN.WinLABS.Business.dll")));
            Assert.True(File.Exists(Path.Combine(_install, "Scripts", "12.0.0.1.sql")));
            // Reports exists only in the install folder, so the tool is expected to remove it; the
            // tool's output serves as the failure message.
            Assert.False(Directory.Exists(Path.Combine(_install, "Reports")), output);
            // The tool's own copy must survive, even though the previous folder has none.
            Assert.True(File.Exists(Path.Combine(_install, "RollbackTool.exe")));
            Assert.Equal("FailedInstall", WaitForRecordedArguments(Path.Combine(_install, "arguments.txt")));
        }

        [Fact]
        public void Without_the_previous_folder_argument_nothing_is_removed_and_nothing_started()
        {
            File.WriteAllText(Path.Combine(_install, "FENROVAN.WinLABS.Business.dll"), "new version");
            CompileArgumentRecorder(Path.Combine(_install, "FENROVAN.WinLABS.exe"));

            // Only the install folder is passed; the tool is expected to print an error and change
            // nothing.
            var output = RunRollbackTool(_install);

            Assert.Contains("Error:", output);
            Assert.Equal("new version", File.ReadAllText(Path.Combine(_install, "FENROVAN.WinLABS.Business.dll")));
            // The pause gives a wrongly started program time to write its file before the test
            // checks that the file is absent.
            Thread.Sleep(1000);
            Assert.False(File.Exists(Path.Combine(_install, "arguments.txt")));
        }

        private string RunRollbackTool(params string[] arguments)
        {
            // Each argument is wrapped in quotes and joined with " ", so two paths become "a" "b"
            // and a path with spaces stays one argument.
            var startInfo = new ProcessStartInfo(Path.Combine(_install, "RollbackTool.exe"), "\"" + string.Join("\" \"", arguments) + "\"")
            {
                WorkingDirectory = _install,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(startInfo))
            {
                // Closing standard input at once gives any console read by the tool end of input
                // instead of blocking the test.
                process.StandardInput.Close();
                // Output is read to the end before waiting, because a full output pipe would stall
                // the tool while the test waits on it; the wait then allows 90 seconds.
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(90000), "RollbackTool did not finish");
                return output;
            }
        }

        /// <summary>
        /// Stands in for the program: writes the arguments it was started with beside itself.
        /// </summary>
        private static void CompileArgumentRecorder(string exePath)
        {
            const string source = @"
class ArgumentRecorder
{
    static void Main(string[] args)
    {
        System.IO.File.WriteAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ""arguments.txt""), string.Join("" "", args));
    }
}";
            // The recorder is compiled straight to the given path, so it sits where the program
            // would be; any compile error fails the test at once.
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = exePath };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            Assert.False(result.Errors.HasErrors, "the argument recorder did not compile");
        }

        private static string WaitForRecordedArguments(string path)
        {
            // Polls every 100 ms, up to 100 times (about 10 seconds), for the file to appear; the
            // extra 200 ms lets the recorder finish writing. If the file never appears,
            // ReadAllText throws and the test fails.
            for (var i = 0; i < 100 && !File.Exists(path); i++)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(200);
            return File.ReadAllText(path);
        }
    }
}
