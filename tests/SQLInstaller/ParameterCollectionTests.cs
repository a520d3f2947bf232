/*
 * Checks the exact command line ParameterCollection.GetParameterString builds for SQL Server
 * setup. The cases cover the switches a fresh collection gives, which switches drop out when their
 * settings are turned off, null or empty, and how a quoted password's quotes and backslashes are
 * escaped.
 */
using SQLInstaller;
using Xunit;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    /// <summary>
    /// The command line that Installer hands to SQL Server setup.
    /// </summary>
    public class ParameterCollectionTests
    {
        [Fact]
        public void GetParameterString_Defaults_GiveTheSilentExpressInstall()
        {
            var pm = new ParameterCollection();

            // The comparison is exact, so the doubled spaces after /QS and after the license
            // switch, the space after each '=' and the trailing space are all part of what must be
            // produced.
            Assert.Equal(
                "/QS  /IACCEPTSQLSERVERLICENSETERMS  /Action=Install /SECURITYMODE= \"SQL\" /FEATURES= SQL,AS,RS,IS,Tools " +
                "/INSTANCENAME=  \"SQLEXPRESS2012\" /SQLSVCACCOUNT= \"NT AUTHORITY\\Network Service\" /AddCurrentUserAsSqlAdmin " +
                "/SQLSYSADMINACCOUNTS= \"builtin\\Administrators\" /SAPWD=\"SaPasswordPlaceholder#1\" /INDICATEPROGRESS /TCPENABLED=1 " +
                "/hideconsole /BROWSERSVCSTARTUPTYPE=Automatic /ERRORREPORTING=0 /SQMREPORTING=0 /UpdateEnabled=False ",
                pm.GetParameterString());
        }

        [Fact]
        public void GetParameterString_CustomValues_DropTheOptionsTurnedOff()
        {
            // A flag set to false, or Mode, SecurityMode, SqlSysAdminAccount or SAPassword set to
            // null or empty, removes its switch, leaving the single leading space before /Action;
            // SQLSvcAccount set to empty still gives /SQLSVCACCOUNT= "".
            var pm = new ParameterCollection
                         {
                             Mode = null,
                             IAcceptSqlServerLicenseTerms = false,
                             SecurityMode = null,
                             InstanceName = "LABS",
                             SQLSvcAccount = "",
                             SqlSysAdminAccount = "",
                             SAPassword = "",
                             AddCurrentUserAsAdmin = false,
                             IndicateProgress = false,
                             TCPEnabled = false,
                             HideConsole = false,
                             BrowserSvcStartupType = "Manual",
                             ErrorReporting = 1,
                             SQMReporting = 1
                         };
            // Clearing drops the default feature entries so /FEATURES carries SQL alone.
            pm.Features.Clear();
            pm.Features.Add("SQL");

            Assert.Equal(
                " /Action=Install /FEATURES= SQL /INSTANCENAME=  \"LABS\" /SQLSVCACCOUNT= \"\" " +
                "/BROWSERSVCSTARTUPTYPE=Manual /ERRORREPORTING=1 /SQMREPORTING=1 /UpdateEnabled=False ",
                pm.GetParameterString());
        }

        /// <summary>
        /// A quote in the value gains a backslash, and a backslash directly before a quote or at
        /// the end of the value is doubled, so Ab\"cdef1 becomes "Ab\\\"cdef1" and Abcdef1\ becomes
        /// "Abcdef1\\".
        /// </summary>
        [Theory]
        [InlineData("Str0ng#Pass", "/SAPWD=\"Str0ng#Pass\" ")]
        [InlineData("Ab\"cdef1", "/SAPWD=\"Ab\\\"cdef1\" ")]
        [InlineData("Ab\\\"cdef1", "/SAPWD=\"Ab\\\\\\\"cdef1\" ")]
        [InlineData("Abcdef1\\", "/SAPWD=\"Abcdef1\\\\\" ")]
        public void GetParameterString_EscapesQuotedValues(string saPassword, string expected)
        {
            var pm = new ParameterCollection { SAPassword = saPassword };

            // Contains checks only the SAPWD switch, so the other default switches play no part.
            Assert.Contains(expected, pm.GetParameterString());
        }
    }
}
