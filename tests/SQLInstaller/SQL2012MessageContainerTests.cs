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
        [InlineData(3010, "SuccessReboot", false)]
        [InlineData(-2067922937, "AdminRequired", false)]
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
