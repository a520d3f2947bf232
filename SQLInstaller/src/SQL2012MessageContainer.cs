/*
 * Turns an integer exit code from a setup run into a SqlInstallMessage that carries a result key
 * and display text. A static dictionary, filled on first use, maps each result key to its text.
 * GetMessages pairs fixed exit codes with those keys and builds a fresh list on every call.
 * GetMessage searches that list by exit code and falls back to GetGeneralFailure, which searches
 * it by result key. Every public lookup goes through GetMessages, so the first call of any of them
 * fills the shared dictionary.
 */
using System.Collections.Generic;
using System.Linq;

namespace SQLInstaller
{
    /// <summary>
    /// Maps setup exit codes to result keys and user-facing text. Several codes share one result
    /// key.
    /// </summary>
    public static class SQL2012MessageContainer
    {
        /// <summary>
        /// These are mutable public statics. Changing SuccessCode changes SqlInstallMessage.Success
        /// for every entry.
        /// </summary>
        public static int SuccessCode = 0;
        /// <summary>
        /// Each of these strings is used both as a SqlInstallMessage.Result and as a dictionary
        /// key. CreateMessages stores text under the value each field has when it runs. If a field
        /// is reassigned after that first fill, GetMessages looks up the new value and throws
        /// KeyNotFoundException.
        /// </summary>
        public static string SuccessReboot = "SuccessReboot";
        public static string Success = "Success";
        public static string FailReboot = "FailReboot";
        /// <summary>
        /// GetMessages and CreateMessages disagree on how they reach this key. CreateMessages adds
        /// the entry through this field, but GetMessages reads it with the literal
        /// "GeneralFailure". The field must therefore keep exactly that text, or the lookup fails.
        /// </summary>
        public static string GeneralFailure = "GeneralFailure";

        /// <summary>
        /// Filled once, on the first GetMessages call. CreateMessages uses Add, which throws on a
        /// key already present, so it must run only once.
        /// </summary>
        private static Dictionary<string, string> _messages = new Dictionary<string, string>();

        /// <summary>
        /// Builds a new list on every call, so a caller can change its copy without affecting
        /// others. Every key read here must exist in CreateMessages, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static List<SqlInstallMessage> GetMessages()
        {
            // The only guard against running CreateMessages twice is this empty-count check. Once
            // any entry exists, the fill is skipped. Nothing else records whether the fill has
            // finished.
            if (_messages.Count == 0)
            {
                // Runs at most once while the dictionary stays non-empty. A second run would throw
                // ArgumentException on the first Add.
                CreateMessages();
            }

            // Order matters: when several codes share a result key, First on Result returns the
            // earliest one. Codes 1641 and 3010 both map to SuccessReboot, but neither counts as
            // Success, since only SuccessCode does.
            return new List<SqlInstallMessage>
                       {
                           new SqlInstallMessage(SuccessCode, Success, _messages[Success]),
                           new SqlInstallMessage(1641, SuccessReboot, _messages[SuccessReboot]),
                           new SqlInstallMessage(3010, SuccessReboot, _messages[SuccessReboot]),
                           new SqlInstallMessage(-2067919934, FailReboot,
                                                 _messages[FailReboot]),
                           new SqlInstallMessage(-2067723326, FailReboot,
                                                 _messages[FailReboot]),
                           new SqlInstallMessage(-2067922937, "AdminRequired",
                                                 _messages["AdminRequired"]),
                           new SqlInstallMessage(-2067529697, "AdminRequired",
                                                 _messages["AdminRequired"]),
                           new SqlInstallMessage(-2067922943,
                                                 "InvalidPlatformOSServicePack",
                                                 _messages["InvalidPlatformOSServicePack"]),
                           new SqlInstallMessage(-2067529714,
                                                 "InvalidPlatformOSLanguage",
                                                 _messages["InvalidPlatformOSLanguage"]),
                           new SqlInstallMessage(-2067529717,
                                                 "AnotherInstanceRunning",
                                                 _messages["AnotherInstanceRunning"]),
                           new SqlInstallMessage(-2067922440,
                                                 "BetaComponentsFailure",
                                                 _messages["BetaComponentsFailure"]),
                           new SqlInstallMessage(-2067922438,
                                                 "BetaComponentsFailure",
                                                 _messages["BetaComponentsFailure"]),
                           new SqlInstallMessage(-2067922430,
                                                 "InvalidPlatformArchitecture",
                                                 _messages["InvalidPlatformArchitecture"]),
                           new SqlInstallMessage(-2067922429,
                                                 "InvalidPlatformArchitecture",
                                                 _messages["InvalidPlatformArchitecture"]),
                           new SqlInstallMessage(-216,
                                                 "InvalidPlatformArchitecture",
                                                 _messages["InvalidPlatformArchitecture"]),
                           new SqlInstallMessage(-2068578304,
                                                 "InvalidPassword",
                                                 _messages["InvalidPassword"]),
                               new SqlInstallMessage(-19191919,
                                                 GeneralFailure,
                                                 _messages["GeneralFailure"]),
                       };
        }

        /// <summary>
        /// Throws InvalidOperationException if the list has no GeneralFailure entry.
        /// </summary>
        public static SqlInstallMessage GetGeneralFailure()
        {
            // GetMessages builds the whole list again here, so each call pays for a full rebuild.
            // A call through GetMessage's fallback builds the list a second time.
            List<SqlInstallMessage> messages = GetMessages();
            // This matches on the Result key, not on the exit code. It returns the single
            // GeneralFailure entry, whose ExitCode is -19191919. First throws only if that entry
            // is removed from GetMessages.
            SqlInstallMessage m = messages.First(x => x.Result == GeneralFailure);

            // Callers get an object from a freshly built list, so changing it does not affect
            // later lookups.
            return m;
        }

        /// <summary>
        /// The first entry for a setup exit code; a code the list does not hold is a general failure.
        /// </summary>
        public static SqlInstallMessage GetMessage(int exitCode)
        {
            // FirstOrDefault returns null when no entry has this exit code, and ?? then
            // substitutes the general failure entry. For example, GetMessage(3010) returns the
            // SuccessReboot entry with ExitCode 3010. GetMessage(42) matches nothing and returns
            // the GeneralFailure entry, whose ExitCode is -19191919, not 42. Callers that need the
            // original code must keep it themselves.
            return GetMessages().FirstOrDefault(x => x.ExitCode == exitCode) ?? GetGeneralFailure();
        }
        /// <summary>
        /// Each key may be added only once; Dictionary.Add throws ArgumentException on a duplicate.
        /// </summary>
        private static void CreateMessages()
        {
            // Stored under the current value of the Success field. The display text here is the
            // literal "Success" regardless of that field's value.
            _messages.Add(Success, "Success");
            // Both the 1641 and 3010 entries read this one text.
            _messages.Add(SuccessReboot, "Success Reboot needed");
            // Both FailReboot exit codes in GetMessages share this text.
            _messages.Add(FailReboot, @"You must restart your system, before installing WinLABS");
            // Two exit codes map to this key, so both show the same permission message.
            _messages.Add("AdminRequired", @"You do not have the permissions required to install SQL Server 2012 Express. Please contact your administrator.");
            // This is the fallback text GetMessage shows for any exit code missing from the list.
            _messages.Add(GeneralFailure, "An error occurred attempting to install SQL Server 2012 Express.");
            _messages.Add("InvalidPlatformOS", "The current operating system version does not support SQL Server 2012 Express.");
            // GetMessages maps one exit code to this key.
            _messages.Add("InvalidPlatformOSServicePack", "The current operating system does not meet Service Pack level requirements for SQL Server 2012 Express. Install the most recent Service Pack from the Microsoft download center at http://www.microsoft.com/downloads before continuing setup.");
            _messages.Add("InvalidPlatformOSLanguage", "The English version of SQL Server 2012 Express can only be installed on a Windows operating system of the same language.");
            // GetMessages reads this key for a single exit code.
            _messages.Add("AnotherInstanceRunning", "Another instance of setup is already running. The running instance must complete before this setup can proceed.");
            // Two exit codes share this text.
            _messages.Add("BetaComponentsFailure", "A beta version of the .NET Framework or SQL Server was detected on the computer. Uninstall any previous beta versions of SQL Server 2012 components, SQL Server Support Files, or .NET Framework before continuing.");
            // Three exit codes in GetMessages read this key, including the small negative code
            // -216.
            _messages.Add("InvalidPlatformArchitecture", "This version of SQL Server 2012 Express is not supported for the current processor architecture.");
            _messages.Add("InvalidUpgradeNotExpress", "The instance of SQL Server named 'SQLEXPRESS' is a not an instance of SQL Server Express. It cannot be upgraded to SQL Server 2012 Express.");
            _messages.Add("InvalidUpgradeNotExpressCore", "The instance of SQL Server Express named 'SQLEXPRESS' contains components that are not included in SQL Server 2012 Express. SQL Server 2012 Express cannot upgrade this instance. Please use SQL Server 2012 Express with Advanced Services instead.");
            _messages.Add("InvalidUpgradeLanguage", "The instance of SQL Server Express named 'SQLEXPRESS' is a different language version than this SQL Server 2012 Express. SQL Server 2012 Express cannot upgrade this instance.");
            _messages.Add("InvalidUpgradeWoW", "SQL Server 2012 Express (x64) cannot upgrade the existing instance of SQL Server Express (x64 WoW) named 'SQLEXPRESS'. Uninstall this instance of SQL Server Express and retry installing SQL Server 2012 Express (x64).");
            // This value is long and contains CRLF pairs (\r\n), so whatever shows it must keep
            // line breaks for the list layout to survive. GetMessages ties it to a single exit
            // code under the InvalidPassword key.
            _messages.Add("InvalidPassword", "The specified sa password does not meet strong password requirements. For more information about strong password requirements, see 'Database Engine Configuration - Account Provisioning' in Setup Help or in SQL Server 2012 Books Online.\r\n\r\nStrong Password Guidelines\r\n Strong passwords are not readily guessed by a person, and are not easily hacked using a computer program. Strong passwords cannot use prohibited conditions or terms, including:\r\n\r\n*A blank or NULL condition \r\n*Password\r\n*Admin\r\n*Administrator \r\n*sa\r\n*sysadmin\r\n\r\n\r\nA strong password cannot be the following terms associated with the installation computer:\r\n\r\n*The name of the user currently logged onto the machine. \r\n*The computer name.\r\n\r\n\r\nA strong password must be more than 8 characters in length and satisfy at least three of the following four criteria:\r\n\r\n*It must contain uppercase letters. \r\n*It must contain lowercase letters. \r\n*It must contain numbers. \r\n*It must contain non-alphanumeric characters; for example, #, %, or ^.\r\n\r\n\r\nPasswords entered on this page must meet strong password policy requirements. If you have any automation that uses SQL Server Authentication, ensure that the password meets strong password policy requirements.");
        }
    }
}
