using SQLInstaller;
using Xunit;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    /// <summary>
    /// How a setup exit code becomes the result the installer reports; only 0 is success.
    /// </summary>
    public class SQL2012MessageContainerTests
    {
        [Theory]
        [InlineData(0, "Success", true)]
        [InlineData(1641, "SuccessReboot", false)]
        [InlineData(3010, "SuccessReboot", false)]
        [InlineData(-2067919934, "FailReboot", false)]
        [InlineData(-2067723326, "FailReboot", false)]
        [InlineData(-2067922937, "AdminRequired", false)]
        [InlineData(-2067529714, "InvalidPlatformOSLanguage", false)]
        [InlineData(-2067529717, "AnotherInstanceRunning", false)]
        [InlineData(-216, "InvalidPlatformArchitecture", false)]
        [InlineData(-2068578304, "InvalidPassword", false)]
        [InlineData(-19191919, "GeneralFailure", false)]
        [InlineData(1, "GeneralFailure", false)]
        [InlineData(12345, "GeneralFailure", false)]
        public void GetMessage_MapsTheExitCode(int exitCode, string result, bool success)
        {
            var message = SQL2012MessageContainer.GetMessage(exitCode);

            Assert.Equal(result, message.Result);
            Assert.Equal(success, message.Success);
            Assert.False(string.IsNullOrEmpty(message.Message));
        }
    }
}
