/*
 * Opens a modal connection-string form, reads the string the form starts with, and compares it
 * case-insensitively with what the form holds after the dialog closes. If they differ, the new
 * string is saved through the configuration manager, the user is told, and the state machine is
 * sent the Restart command. If they match, nothing else happens.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General;

namespace FENROVAN.WinLabs.Presenters.Workflow.AppServices
{
    public class ChangingConnectionService : IChangingConnectionService
    {
        private readonly IUSBCConfigurationManager _configManager;
        private readonly IConfiguration _config;
        private readonly Func<IConnectionStringBuilderView> _connectionBuilderFactory;
        /// <summary>
        /// Holds the first string any form started with, and after that the last string applied.
        /// Show writes it but never reads it to make a decision.
        /// </summary>
        private string _connectionString;

        public ChangingConnectionService(IConfiguration config,
                                         Func<IConnectionStringBuilderView> connectionBuilderFactory,
                                         IUSBCConfigurationManager configManager)
        {
            _connectionBuilderFactory = connectionBuilderFactory;
            _configManager = configManager;
            _config = config;
        }

        public void Show(IMainView mainView)
        {
            string output;
            string startingConnectionString;
            // The form is created and disposed on every call. Both strings are read before
            // disposal, so the comparison below works on plain strings only.
            using (var connectionForm = _connectionBuilderFactory())
            {
                // Read before ShowDialog, so this is the form's initial value and serves as the
                // baseline for the change test.
                startingConnectionString = connectionForm.ConnectionString;
                if (_connectionString == null)
                {
                    _connectionString = startingConnectionString;
                }
                connectionForm.ShowDialog(mainView);
                output = connectionForm.ConnectionString;
            }

            // Closing the dialog without edits, or changing only letter case, returns early with
            // no save and no restart.
            if (!this.HasChange(output, startingConnectionString))
            {
                return;
            }

            // Saving comes before the restart request, so the restart runs with the new base
            // connection already stored.
            _configManager.ChangeBaseConnection(output, _config);
            _connectionString = output;
            mainView.SendInformationMessage("Connection to the server has changed, WinLABS must restart");
            // The transition table has Restart entries only from the no-association, active,
            // validating and checking-connection states.
            mainView.ApplicationStateMachine.MoveNext(RestartState.Restart);
        }

        private bool HasChange(string connectionString, string original)
        {
            // ToLower makes case irrelevant: "Server=A" and "server=a" count as equal, so no
            // change is reported. A null on either side throws here.
            if (connectionString.ToLower() == original.ToLower())
            {
                return false;
            }
            return true;
        }
    }
}
