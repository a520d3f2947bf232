/*
 * Decides whether a restore may go ahead by comparing a backup's header with the database it would
 * replace. Validate rejects a header with no association name and lets a restore to a new name
 * through unchecked. For an existing database it switches the active connection, reads that
 * database's association, last sent package and transmit password from services, then runs a fixed
 * chain of checks; each check may show a message, ask a yes/no question or ask for a password
 * through the RestoreValidationOptions callbacks. The first check that refuses ends Validate with
 * a fail response. ValidateZipExists is a separate test that only looks for the archive file on
 * disk.
 */
using System;
using System.IO;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Uses the configuration's IsAdmin flag in two ways: admins get the password pre-filled in the
    /// batch-number prompts, and CheckVersion turns a version mismatch into information rather than
    /// an error for them.
    /// </summary>
    public class RestoreServiceValidation : BaseService, IRestoreServiceValidation
    {
        /// <summary>
        /// Used only to move the active connection to the database being restored over, before any
        /// service is retrieved.
        /// </summary>
        private readonly IUSBCConfigurationManager _configurationManager;
        /// <summary>
        /// Passed to the base class and to ChangeActiveConnection, and read here for IsAdmin.
        /// </summary>
        private readonly IConfiguration _config;

        public RestoreServiceValidation(IConfiguration config, IUSBCConfigurationManager configurationManager)
            : base(config)
        {
            _configurationManager = configurationManager;
            _config = config;
        }

        /// <summary>
        /// A missing file gives a failed response with no message text added here, so callers must
        /// supply their own wording.
        /// </summary>
        public BaseResponse ValidateZipExists(string zipFilePath)
        {
            var response = new BaseResponse();

            if (File.Exists(zipFilePath))
            {
                return response;
            }
            response.CreateFailResponse();
            return response;
        }

        /// <summary>
        /// Only the missing association name adds an error message here; every other refusal
        /// returns a bare fail response, because each check has already shown its own message or
        /// prompt to the user.
        /// </summary>
        public BaseResponse Validate(RestoreValidationOptions restoreValidationOptions, RestoreInfo restoreInfo)
        {
            var response = new BaseResponse();

            var header = restoreInfo.Header;
            var associationName = header.AssociationName;
            if (string.IsNullOrEmpty(associationName))
            {
                response.AddErrorMessage("Invalid backup file");
                return response;
            }

            // When false, nothing existing is overwritten, so the comparison against a current
            // database has nothing to compare with.
            var alreadyExists = restoreInfo.AlreadyExists;

            // A restore to a new database name needs none of the checks below.
            if (!alreadyExists)
            {
                return response;
            }

            //Switch to the new database for use with the services
            _configurationManager.ChangeActiveConnection(associationName, _config);

            // These are fetched after the connection change, so they are looked up while the
            // target database is the active one.
            var localAssociationService = ServiceLocator.Retrieve<ILocalAssociationService>();
            var packageSentService = ServiceLocator.Retrieve<IPackageSentService>();
            var transmitService = ServiceLocator.Retrieve<ITransmitFileService>();

            var now = DateTime.Now;

            // -1 stands for "no batch number in the backup" throughout the checks below.
            var restoreLastTransmittalBatchNo = header.LastTransmittalBatchNo ?? -1;
            var restoreLastTransmittalDate = header.LastTransmittalDate;
            var restoreDatabaseChangeDate = header.LastDatabaseChangeDate;
            var restoreLastCommunication = header.LastCommunicationDate;
            // CheckPasswordOnNewDatabase takes the backup's id as long? and compares ids only when
            // both this one and the current id are above zero.
            var restoreID = (long?)header.AssociationId;

            var localAssociation = localAssociationService.GetAssociation();
            var localAssociationId = localAssociation.Id;

            // Sequence number of the last package this database sent; it is compared with the
            // backup's last transmittal batch number. Example: backup batch 41 against package 42
            // means the backup is one batch behind.
            var lastPackageNumber = packageSentService.GetLastPackageSent().SequenceNo;

            var lastTransmittalDate = localAssociation.LastTransmittalDate;
            var lastCommunication = localAssociation.LastCommunication;
            // The helpdesk password is derived from today's month and day, so a password given on
            // one day fails on the next.
            var correctPassword = transmitService.TransmitPassword(now.ToString("MMdd")).ToUpper();
            var lastDatabaseChangeDate = localAssociation.LastDatabaseChangeDate;

            // The checks run in this order and the first refusal stops the restore; later prompts
            // are never shown.
            if (!CheckIfTransmittingDatabase(restoreValidationOptions, localAssociation, header.IsNonTransmitting))
            {
                response.CreateFailResponse();
                return response;
            }

            if (!CheckPasswordOnNewDatabase(restoreValidationOptions,
                restoreLastTransmittalBatchNo,
                restoreID,
                localAssociationId,
                correctPassword,
                localAssociation))
            {
                response.CreateFailResponse();
                return response;
            }

            if (!CheckBatchNumber(restoreValidationOptions,
                restoreLastTransmittalBatchNo,
                lastPackageNumber,
                restoreLastTransmittalDate,
                lastTransmittalDate,
                restoreLastCommunication,
                lastCommunication,
                correctPassword))
            {
                response.CreateFailResponse();
                return response;
            }

            if (!CheckRestoreMissingBatchNumber(restoreValidationOptions,
                restoreLastTransmittalBatchNo,
                lastPackageNumber,
                correctPassword))
            {
                response.CreateFailResponse();
                return response;
            }

            if (!WarnIfRestoreOutOfDate(restoreValidationOptions,
                restoreDatabaseChangeDate,
                lastDatabaseChangeDate,
                restoreLastTransmittalDate,
                lastTransmittalDate))
            {
                response.CreateFailResponse();
                return response;
            }

            if (!WarnIfNoRestoreBatchNumber(restoreValidationOptions, restoreLastTransmittalBatchNo))
            {
                response.CreateFailResponse();
                return response;
            }

            return response;
        }

        /// <summary>
        /// The number is the text of the seconds since the base date with the suffix appended, then
        /// parsed. Example: 123.25 seconds gives the text "123.250001", parsed as 123.250001.
        /// </summary>
        internal static double GetUniqueID()
        {
            var idProcessed = 0;
            var dt1 = new DateTime(1997, 3, 1, 12, 0, 0);
            var ts = (DateTime.Now - dt1).TotalSeconds;
            // idProcessed always starts at 0, so the suffix here is always "0001".
            idProcessed = (idProcessed + 1) % 1000;
            // Appends a four-digit suffix to the text of the seconds since the base date before
            // parsing.
            return DataConverter.GetDouble(ts + idProcessed.ToString("0000"));
        }

        /// <summary>
        /// Compares the header's SystemVersion with the running entry assembly's version; a match
        /// returns an empty response.
        /// </summary>
        private BaseResponse CheckVersion(Entities.Version version)
        {
            var response = new BaseResponse();

            var applicationVersion = AssemblyUtility.GetEntryAssemblyVersion();

            if (version.SystemVersion != applicationVersion)
            {
                var message = string.Format("The backup was created from a different application version [{0}], and does not match the current application version [{1}] but the restore was processed since the user is an admin.",
                    version.SystemVersion,
                    applicationVersion);

                // Admins get an information message that is also logged, so the response carries
                // no error; anyone else gets an error message.
                if (_config.IsAdmin)
                {
                    response.AddInformationMessage(message);
                    Logger.Info(message);
                }
                else
                {
                    response.AddErrorMessage(
                        "The database version does not match the application version! Restore process cannot continue without admin support.");
                }
            }

            return response;
        }

        /// <summary>
        /// Returns true without any prompt unless both ids are above zero and differ. Example:
        /// backup id 7 over current id 9 prompts; backup id 0 or equal ids skip the check.
        /// </summary>
        private bool CheckPasswordOnNewDatabase(RestoreValidationOptions restoreValidationOptions, double restoreLastTransmittalBatchNo, long? restoreID, long sID, string correctPassword, LocalAssociation localAssociation)
        {

            var isPasswordCorrect = true;
            if (restoreID.HasValue
                    && restoreID.Value > 0
                    && sID > 0
                    && (restoreID != sID))
            {
                string message;
                // Starts empty so that a cancelled prompt, which leaves an empty entry, is caught
                // by the length test below.
                var password = "";
                string windowTitle;
                var id = localAssociation.Id;
                // The time gap to the current association's id decides which prompt is shown: one
                // that also accepts the last transmittal number, or one that accepts only the
                // password.
                if ((GetUniqueID() - id) < 30000000000)
                {
                    message = "The database you are restoring is not the same database as your current database.This action could result in a loss of your data and bad data at Bowling Headquarters." + Environment.NewLine + Environment.NewLine;
                    message += "To show that you are restoring the correct database, please provide the number of the last transmittal you created." + Environment.NewLine;
                    message += "If you do not have the last transmittal number, you may enter a password available from the Bowling Headquarter's helpdesk." + Environment.NewLine;
                    message += "Please enter the last transmittal number or press 'Cancel' to exit.";

                    windowTitle = "Enter the Last Transmittal Number Created to Restore a Database";
                    password = restoreValidationOptions.GetPassword(windowTitle, message, "");

                    // A correct last transmittal number counts as the password.
                    if (password != "" && DataConverter.GetDouble(password) == restoreLastTransmittalBatchNo)
                    {
                        // Swapping in the real password lets the single comparison below accept
                        // either answer.
                        password = correctPassword;
                    }
                }
                else
                {
                    message = "The database you are restoring is not the same database as your current database." + Environment.NewLine + Environment.NewLine;
                    message += "Since this action could result in a loss of your data and bad data at Bowling Headquarters, you must have a password to restore this file." + Environment.NewLine;
                    message += "The password is available from the Bowling Headquarter's helpdesk." + Environment.NewLine;
                    message += "Please enter the password or press 'Cancel' to exit.";

                    windowTitle = "Enter Password to Restore a Database";
                    password = restoreValidationOptions.GetPassword(windowTitle, message, "");
                }

                // Cancel or an empty entry refuses the restore without a message.
                if (password.Length < 1)
                {
                    return false;
                }

                // The expected password was upper-cased in Validate and this is an exact
                // comparison, so an entry typed in lower case does not match.
                if (password != correctPassword)
                {
                    if (restoreID.Value > 0
                            && sID > 0
                            && (restoreID != sID))
                    {
                        // The placeholder is filled with the text the user typed, not with the
                        // backup's batch number.
                        message = string.Format("The last batch processed in this backup is not number {0}.  " + Environment.NewLine + Environment.NewLine
                            + "Since this action could result in a loss of your data and bad data at Bowling Headquarters, you must have " + Environment.NewLine
                            + "a password to restore this file." + Environment.NewLine
                            + "The password is available from the Bowling Headquarter's helpdesk.", password);
                    }
                    else
                    {
                        message = "The password entered is not correct.";
                    }

                    // Shown with an empty title, unlike the Alert! title used by the batch-number
                    // checks.
                    restoreValidationOptions.DisplayMessage("", message);

                    isPasswordCorrect = false;
                }
            }

            return isPasswordCorrect;
        }

        /// <summary>
        /// Runs after CheckRestoreMissingBatchNumber, so a backup with no batch number may need a
        /// password first and then still asks this yes/no question. Example: batch -1 with last
        /// package 5 gives both prompts; with no package sent, only this question.
        /// </summary>
        private bool WarnIfNoRestoreBatchNumber(RestoreValidationOptions restoreValidationOptions, long restoreLastTransmittalBatchNo)
        {
            if (restoreLastTransmittalBatchNo == -1)
            {
                var questionMessage = "We are unable to determine if the data you are restoring is the most current information available." + Environment.NewLine + Environment.NewLine;
                questionMessage += "Do you want to restore this file and lose any new data?";

                var windowTitle = "Restore Database Warning!";
                var response = restoreValidationOptions.AskYesNoQuestion(windowTitle, questionMessage);
                if (!response)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true without asking when neither date in the backup is earlier than the current
        /// one.
        /// </summary>
        private bool WarnIfRestoreOutOfDate(RestoreValidationOptions restoreValidationOptions,
            DateTime? restoreDatabaseChangeDate, DateTime? lastDatabaseChangeDate,
            DateTime? restoreLastTransmittalDate, DateTime? lastTransmittalDate)
        {
            // Lifted comparisons with a null current date are false, so a current database with no
            // change or transmittal date never triggers this question. Example: backup changed on
            // the 3rd, current database on the 5th, so the user is asked.
            if ((restoreDatabaseChangeDate.HasValue
                    && restoreDatabaseChangeDate < lastDatabaseChangeDate)
            || (restoreLastTransmittalDate.HasValue
                    && restoreLastTransmittalDate < lastTransmittalDate))
            {
                var questionMessage = "Your current database contains some new data that is not in the file you are restoring." + Environment.NewLine + Environment.NewLine;
                questionMessage += "Do you want to restore this file and lose this data?";
                var windowTitle = "Restore Database Warning!";
                var response = restoreValidationOptions.AskYesNoQuestion(windowTitle, questionMessage);
                if (!response)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Applies only to a backup with no batch number, and only when the current database has
        /// sent at least one package; otherwise it returns true at once.
        /// </summary>
        private bool CheckRestoreMissingBatchNumber(RestoreValidationOptions restoreValidationOptions,
            long restoreLastTransmittalBatchNo,
            int? lastPackageNumber,
            string correctPassword)
        {
            if (restoreLastTransmittalBatchNo == -1)
            {
                if (lastPackageNumber.HasValue
                        && lastPackageNumber > 0)
                {
                    var defaultResponse = "";
                    // Admins see the password pre-filled, so accepting the default is enough to
                    // pass.
                    if (_config.IsAdmin)
                    {
                        defaultResponse = correctPassword;
                    }

                    var message = "You are attemping to restore a WinLABS database that may contain outdated information." + Environment.NewLine;
                    message += "Since this action could result in a loss of your data and bad data at Bowling Headquarters, you must have a password to restore this file." + Environment.NewLine;
                    message += "The password is available from the Bowling Headquarter's helpdesk";
                    var windowTitle = "Enter Password to Restore a Database";
                    var response = restoreValidationOptions.GetPassword(windowTitle, message, defaultResponse);
                    // An empty entry from Cancel refuses silently; a wrong entry shows an alert
                    // before refusing.
                    if (response.Length == 0)
                    {
                        return false;
                    }
                    if (response != correctPassword)
                    {
                        restoreValidationOptions.DisplayMessage("Alert!", "The password entered is not correct.");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike CheckRestoreMissingBatchNumber, the batch comparison here is skipped when the
        /// backup has no batch number (-1), leaving the date and communication tests to decide.
        /// </summary>
        private bool CheckBatchNumber(RestoreValidationOptions restoreValidationOptions,
            long restoreLastTransmittalBatchNo,
            int? lastPackageNumber,
            DateTime? restoreLastTransmittalDate,
            DateTime? lastTransmittalDate,
            DateTime? restoreLastCommunication,
            DateTime? lastCommunication,
            string correctPassword)
        {
            // The user must give the password if the backup is behind the current batch or
            // transmittal date, or if the last-communication dates differ or either one is
            // missing.
            if ((restoreLastTransmittalBatchNo != -1
                    && lastPackageNumber.HasValue
                    && lastPackageNumber > 0
                    && restoreLastTransmittalBatchNo < lastPackageNumber)
             || (restoreLastTransmittalDate.HasValue
                    && lastTransmittalDate.HasValue
                    && restoreLastTransmittalDate < lastTransmittalDate)
            || (!restoreLastCommunication.HasValue
                    || !lastCommunication.HasValue
                    || restoreLastCommunication != lastCommunication))
            {
                // The communication test makes this prompt appear even when batches and
                // transmittal dates agree, for example when either last-communication date is
                // null.
                var defaultResponse = "";
                // Admins get the password pre-filled and only need to confirm.
                if (_config.IsAdmin)
                {
                    defaultResponse = correctPassword;
                }

                var message = "You are attemping to restore a WinLABS database that does not contain the most current transmittal to Bowling Headquarters." + Environment.NewLine;
                message += "Since this action could result in a loss of your data and bad data at Bowling Headquarters, you must have a password to restore this file." + Environment.NewLine;
                message += "The password is available from the Bowling Headquarter's helpdesk." + Environment.NewLine;
                message += "Please enter the password or press 'Cancel' to exit.";

                var windowTitle = "Enter Password to Restore a Database";
                // Whatever the user returns is compared as it stands with the expected password; a
                // pre-filled admin value passes only if left unchanged.
                var response = restoreValidationOptions.GetPassword(windowTitle, message, defaultResponse);
                if (response.Length == 0)
                {
                    return false;
                }
                if (response != correctPassword)
                {
                    restoreValidationOptions.DisplayMessage("Alert!", "The password entered is not correct.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows an error and returns false with no password or question that can override it; a
        /// transmitting backup, or a non-transmitting one over a tournament copy, passes.
        /// </summary>
        private bool CheckIfTransmittingDatabase(RestoreValidationOptions restoreValidationOptions,
            LocalAssociation localAssociation,
            bool isNonTransmitting)
        {
            // A non-transmitting backup may replace only a database that is already a tournament
            // copy.
            if (isNonTransmitting
                    && !localAssociation.TournamentCopy)
            {
                var windowTitle = "Restore Database Error!";
                var message = "This backup is marked as a non-transmitting copy.  It cannot be restored over a transmitting database.";

                restoreValidationOptions.DisplayMessage(windowTitle, message);
                return false;
            }
            return true;
        }
    }
}
