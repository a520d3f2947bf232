using System.Collections.Generic;
using SQLInstaller;
using Xunit;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    /// <summary>
    /// The install the window runs. The tests' own configuration names no setup program, so setup
    /// cannot start: the install must still end, with a general failure, all its steps and the reason.
    /// </summary>
    public class SqlInstallProcessTests
    {
        [Fact]
        public void Run_SetupThatCannotStart_EndsAsGeneralFailure()
        {
            var steps = new List<int>();
            var messages = new List<string>();
            var process = new SqlInstallProcess
                              {
                                  ReportProgress = (s, stat) => steps.Add(stat.Step),
                                  MessageSender = (s, arg) => messages.Add(arg.Message)
                              };

            var result = process.Run(new ParameterCollection());

            Assert.Equal(SQL2012MessageContainer.GeneralFailure, result.Result);
            Assert.False(result.Success);
            Assert.Equal(SQL2012MessageContainer.GetGeneralFailure().ExitCode, process.ExitCode);
            Assert.Equal(new[] { 2, 3 }, steps);
            Assert.Contains(messages, m => m.Contains(Installer.SetupPathSetting));
            Assert.Equal(result.Message, messages[messages.Count - 1]);
        }
    }
}
