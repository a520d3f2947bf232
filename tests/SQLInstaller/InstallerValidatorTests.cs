using System.Linq;
using System.Net;
using System.Net.Sockets;
using SQLInstaller;
using SQLInstaller.Services;
using Xunit;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    /// <summary>
    /// The checks run before setup starts: service account, sa account and password in mixed mode,
    /// then an instance of the same name that already answers. The server is a name on 127.0.0.1.
    /// </summary>
    public class InstallerValidatorTests
    {
        /// <summary>
        /// The expected summaries are matched exactly, including punctuation.
        /// </summary>
        private const string AccountRequired =
            "The SQL Service Account is required. The suggested user is either NT AUTHORITY\\Network Service or a local user account with low privileges";

        private const string SaRequired =
            "The System Admin account and password have to be given if using Mixed Mode Authentication";

        private const string WeakPassword = "Invalid System Admin password";

        /// <summary>
        /// The rows fail in turn: no service account; then an empty sysadmin or empty password;
        /// then passwords the validator refuses. Compared with the accepted Str0ng#Pass, these are
        /// all lowercase, only five characters, without lowercase, without a digit or symbol, or
        /// containing a space.
        /// </summary>
        [Theory]
        [InlineData("", "SQL", "builtin\\Administrators", "Str0ng#Pass", AccountRequired)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "", "Str0ng#Pass", SaRequired)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "builtin\\Administrators", "", SaRequired)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "builtin\\Administrators", "weakpass", WeakPassword)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "builtin\\Administrators", "Abc1!", WeakPassword)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "builtin\\Administrators", "ABCDEFG1", WeakPassword)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "builtin\\Administrators", "Abcdefgh", WeakPassword)]
        [InlineData("NT AUTHORITY\\Network Service", "SQL", "builtin\\Administrators", "Abc def1", WeakPassword)]
        public void ValidateParameter_RefusesTheFirstFailingRule(string serviceAccount, string securityMode, string sysAdmins, string saPassword, string summary)
        {
            // A closed port means no instance can answer, so the only failures left are the
            // parameter rules.
            var pm = new ParameterCollection
                         {
                             ServerName = ClosedServerName(),
                             SQLSvcAccount = serviceAccount,
                             SecurityMode = securityMode,
                             SqlSysAdminAccount = sysAdmins,
                             SAPassword = saPassword
                         };

            var validation = new InstallerValidator().ValidateParameter(pm);

            Assert.False(validation.Success);
            Assert.Equal(summary, validation.Summary);
            if (summary == WeakPassword)
            {
                // A weak password also carries the message registered under the "InvalidPassword"
                // result.
                Assert.Equal(SQL2012MessageContainer.GetMessages().First(x => x.Result == "InvalidPassword").Message, validation.Message);
            }
        }

        [Theory]
        [InlineData("SQL", "Str0ng#Pass")]
        [InlineData(null, "")]
        public void ValidateParameter_PassesWhenNoInstanceAnswers(string securityMode, string saPassword)
        {
            // Passes with SQL mode and a strong password, and with no mode and an empty password.
            // All other fields stay at their defaults.
            var pm = new ParameterCollection { ServerName = ClosedServerName(), SecurityMode = securityMode, SAPassword = saPassword };

            Assert.True(new InstallerValidator().ValidateParameter(pm).Success);
        }

        [Fact]
        public void ValidateParameter_RefusesAnInstanceThatAlreadyAnswers()
        {
            using (var server = new AnsweringSqlServer())
            {
                var pm = new ParameterCollection { ServerName = server.ServerName, InstanceName = "" };

                var validation = new InstallerValidator().ValidateParameter(pm);

                Assert.False(validation.Success);
                // The empty instance name leaves two spaces where the name goes in the summary.
                Assert.Equal("The SQL Server instance  already exists", validation.Summary);
            }
        }

        /// <summary>
        /// "127.0.0.1,port" of a port that nothing listens on, so the instance probe fails at once.
        /// </summary>
        private static string ClosedServerName()
        {
            // Port 0 lets the system pick a free port. Stopping the listener closes it again, so a
            // connection there is refused unless something else binds it in the meantime.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "127.0.0.1," + port;
        }
    }
}
