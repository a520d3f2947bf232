/*
 * Holds the settings for an unattended SQL Server setup run and turns them into one command-line
 * argument string. The constructor gives every property a default for a quiet install of the
 * listed features on the local machine; callers can change properties before calling
 * GetParameterString, which reads them in a fixed order and writes each one as a slash switch.
 * Quoted values pass through EscapeQuoted so that embedded quotes and backslashes survive Windows
 * argument parsing. ConnectionName combines ServerName and InstanceName into a server\instance
 * address.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SQLInstaller
{
    public class ParameterCollection
    {
        public string Mode { get; set; }
        public bool IAcceptSqlServerLicenseTerms { get; set; }
        public string Action { get; set; }
        public List<string> Features { get; set; }

        public string InstanceName { get; set; }
        public string SQLSvcAccount { get; set; }
        public string SqlSysAdminAccount { get; set; }
        public bool IndicateProgress { get; set; }

        public bool TCPEnabled { get; set; }

        public string BrowserSvcStartupType { get; set; }

        public int ErrorReporting { get; set; }

        public int SQMReporting { get; set; }

        public string SecurityMode { get; set; }

        public string SAPassword { get; set; }

        public bool AddCurrentUserAsAdmin { get; set; }
        public bool HideConsole { get; set; }

        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Returns the bare server name when no instance is set; otherwise the server and instance
        /// are joined by a backslash, e.g. ServerName MYPC with the default instance gives
        /// MYPC\SQLEXPRESS2012.
        /// </summary>
        public string ConnectionName
        {
            get
            {
                if (string.IsNullOrEmpty(InstanceName))
                {
                    return ServerName;
                }
                return string.Format("{0}\\{1}", ServerName, InstanceName);
            }

        }

        /// <summary>
        /// Defaults include features SQL, AS, RS, IS and Tools, SQL security mode with SAPassword
        /// set, TCP enabled, and ErrorReporting and SQMReporting both 0.
        /// </summary>
        public ParameterCollection()
        {
            Features = new List<string>();
            ServerName = Environment.MachineName;
            UserName = "winlabs";
            Password = "UserPasswordPlaceholder#1";
            Mode = "QS";
            IAcceptSqlServerLicenseTerms = true;
            Action = "Install";
            Features.Add("SQL");
            Features.Add("AS");
            Features.Add("RS");
            Features.Add("IS");
            Features.Add("Tools");
            InstanceName = "SQLEXPRESS2012";
            SQLSvcAccount = @"NT AUTHORITY\Network Service";
            SqlSysAdminAccount = @"builtin\Administrators";
            IndicateProgress = true;
            TCPEnabled = true;
            BrowserSvcStartupType = "Automatic";

            ErrorReporting = 0;
            SQMReporting = 0;
            SecurityMode = "SQL";
            SAPassword = "SaPasswordPlaceholder#1";
            AddCurrentUserAsAdmin = true;
            HideConsole = true;
        }

        /// <summary>
        /// Prepares a value for placement between double quotes: each run of backslashes directly
        /// before a quote is doubled and the quote gets its own backslash, and a trailing run of
        /// backslashes is doubled so that it can't escape the closing quote. For example a"b
        /// becomes a\"b, and C:\dir\ becomes C:\dir\\. Null or empty input is returned unchanged.
        /// </summary>
        private static string EscapeQuoted(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }

        /// <summary>
        /// Optional switches are skipped when their property is empty or false. With the defaults
        /// the output starts /QS  /IACCEPTSQLSERVERLICENSETERMS  /Action=Install /SECURITYMODE=
        /// "SQL", with doubled spaces wherever two adjacent appends each add one.
        /// </summary>
        public string GetParameterString()
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(Mode))
            {
                sb.AppendFormat("/{0} ", Mode);
            }
            if (IAcceptSqlServerLicenseTerms)
            {
                sb.Append(" /IACCEPTSQLSERVERLICENSETERMS ");
            }
            // Action is written unquoted and unescaped, and it is always included, even when
            // empty.
            sb.AppendFormat(" /Action={0} ", Action);

            if (!string.IsNullOrEmpty(SecurityMode))
            {
                sb.AppendFormat(@"/SECURITYMODE= ""{0}"" ", EscapeQuoted(SecurityMode));
            }

            // Commas join the features and a space follows the last one, so [SQL, AS] gives SQL,AS
            // followed by a space. An empty list leaves only the bare /FEATURES= switch.
            sb.Append("/FEATURES= ");
            for (int i = 0; i < Features.Count; i++)
            {
                string feature = Features[i];
                if (i == Features.Count - 1)
                {
                    sb.AppendFormat("{0} ", feature);
                }
                else
                {
                    sb.AppendFormat("{0},", feature);
                }
            }

            if (!string.IsNullOrEmpty(InstanceName))
            {
                sb.AppendFormat(@"/INSTANCENAME=  ""{0}"" ", EscapeQuoted(InstanceName));
            }
            // Always written; a null or empty account produces an empty pair of quotes because
            // EscapeQuoted passes it through and AppendFormat renders null as nothing.
            sb.AppendFormat(@"/SQLSVCACCOUNT= ""{0}"" ", EscapeQuoted(SQLSvcAccount));
            if (AddCurrentUserAsAdmin)
            {
                sb.Append("/AddCurrentUserAsSqlAdmin ");
            }
            if (!string.IsNullOrEmpty(SqlSysAdminAccount))
            {
                sb.AppendFormat(@"/SQLSYSADMINACCOUNTS= ""{0}"" ", EscapeQuoted(SqlSysAdminAccount));
            }
            if (!string.IsNullOrEmpty(SAPassword))
            {
                // Unlike the other quoted switches, this one has no space after the equals sign.
                sb.AppendFormat(@"/SAPWD=""{0}"" ", EscapeQuoted(SAPassword));
            }

            if (IndicateProgress)
            {
                sb.Append("/INDICATEPROGRESS ");
            }
            if (TCPEnabled)
            {
                sb.Append("/TCPENABLED=1 ");
            }
            if (HideConsole)
            {
                sb.Append("/hideconsole ");
            }
            // These three values are inserted as they are, numbers in their default string form,
            // and /UpdateEnabled=False is always appended last.
            sb.AppendFormat("/BROWSERSVCSTARTUPTYPE={0} ", BrowserSvcStartupType);
            sb.AppendFormat("/ERRORREPORTING={0} ", ErrorReporting);
            sb.AppendFormat("/SQMREPORTING={0} ", SQMReporting);
            sb.Append("/UpdateEnabled=False ");
            return sb.ToString();
        }

    }

}
