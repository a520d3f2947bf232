/*
 * Checks a ParameterCollection before setup runs and returns the first failure it finds, or
 * InstallerValidation.Successful. ValidateParameter runs three checks in a fixed order: the
 * service account is present, the admin account and password are valid under SQL security mode,
 * and no instance with the target name already answers a connection. The password check takes its
 * user-facing text from the SQL2012MessageContainer entry whose Result is InvalidPassword.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using SQLInstaller.Services.Sql;

namespace SQLInstaller.Services
{
    public class InstallerValidator
    {
        public InstallerValidation ValidateParameter(ParameterCollection pm)
        {
            // Each failing check stops the rest, so one call reports one problem, and the
            // connection attempt happens only after the cheaper checks pass.
            InstallerValidation validation = IsServiceAccountOK(pm);
            if (!validation.Success)
            {
                return validation;
            }
            validation = IsAdminSecurityOK(pm);
            if (!validation.Success)
            {
                return validation;
            }
            validation = IsInstanceNameOK(pm);
            if (!validation.Success)
            {
                return validation;
            }
            return InstallerValidation.Successful;
        }

        private InstallerValidation IsServiceAccountOK(ParameterCollection pm)
        {
            if (string.IsNullOrEmpty(pm.SQLSvcAccount))
            {
                const string message =
                    "The SQL Service Account is required. The suggested user is either NT AUTHORITY\\Network Service or a local user account with low privileges";

                return new InstallerValidation(message, message);
            }

            return InstallerValidation.Successful;
        }

        private InstallerValidation IsAdminSecurityOK(ParameterCollection pm)
        {

            // Case-sensitive exact match; any other mode, null included, skips both the account
            // and the password checks.
            if (pm.SecurityMode == "SQL")
            {
                if (string.IsNullOrEmpty(pm.SqlSysAdminAccount) || string.IsNullOrEmpty(pm.SAPassword))
                {
                    const string message =
                        "The System Admin account and password have to be given if using Mixed Mode Authentication";

                    return new InstallerValidation(message, message);
                }
                return IsAdminPasswordOK(pm);
            }
            return InstallerValidation.Successful;
        }
        /// <summary>
        /// A successful Open on the connection built from pm is taken as proof that the instance
        /// exists. Any exception from Open or Close is treated as the name being free, while an
        /// exception from CreateConnection itself is outside the try and reaches the caller.
        /// </summary>
        private InstallerValidation IsInstanceNameOK(ParameterCollection pm)
        {
            // check if it exists
            var connection = Installer.CreateConnection(pm);
            try
            {
                // if connects, then how can I install new instance? The instance name already exists
                connection.Open();
                connection.Close();

                string message = string.Format("The SQL Server instance {0} already exists", pm.InstanceName);
                return new InstallerValidation(message, message);
            }
            catch (Exception)
            {
                return InstallerValidation.Successful;
            }

            finally
            {
                // Makes sure the connection isn't left open on any path out of the try block.
                if (connection.State != System.Data.ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        private InstallerValidation IsAdminPasswordOK(ParameterCollection pm)
        {

            // First throws InvalidOperationException if no message entry has the Result
            // InvalidPassword.
            var r = SQL2012MessageContainer.GetMessages().First(x => x.Result == "InvalidPassword");
            var pass = pm.SAPassword;
            if (string.IsNullOrEmpty(pass))
            {
                return new InstallerValidation(r.Message, @"Invalid System Admin password");
            }

            // Requires at least 8 characters, at least one digit or non-word character, no
            // whitespace, and both an uppercase and a lowercase letter. Abcdefg1 passes, abcdefg1
            // fails for lack of an uppercase letter, and Abcdefgh fails for lack of a digit or
            // symbol.
            const string pattern = @"(?=^.{8,}$)((?=.*\d)|(?=.*\W+))(?!.*\s)(?=.*[A-Z])(?=.*[a-z]).*$";
            
            var match = new Regex(pattern);
            if (!match.IsMatch(pass))
            {
                return new InstallerValidation(r.Message, @"Invalid System Admin password");
            }
            return InstallerValidation.Successful;
        }

    }
}
