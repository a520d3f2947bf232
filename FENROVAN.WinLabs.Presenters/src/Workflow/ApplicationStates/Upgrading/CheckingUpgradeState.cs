/*
 * Checks for an application update at startup. A splash dialog runs CheckForUpdates through its
 * ProcessArg handler. If the check throws, the exception is logged and a warning is set on the
 * event arg, leaving the upgrade null. After the dialog closes, CanUpdate decides whether an
 * upgrade applies, and the user is asked unless SkipAskingUserToUpdate is set. An administrator
 * passes the upgrade on as state data and raises UpgradeNeeded. Any other user gets a separate
 * updater process and the application exits, falling back to NoUpgradeNeeded if that process did
 * not start.
 */
using System;
using System.Text;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLabs.Presenters.ApplicationUpdate;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading
{
    public class CheckingUpgradeState : ApplicationState
    {
        public static AppCommand UpgradeNeeded = new AppCommand("UpgradeNeeded", "CheckingUpgradeState");
        public static AppCommand NoUpgradeNeeded = new AppCommand("NoUpgradeNeeded", "CheckingUpgradeState");
        private readonly IApplicationUpdater _appUpdater;
        private readonly IWindowsUserUtility _windowsUserUtility;
        /// <summary>
        /// Creates a fresh splash view for each check; it is disposed when the check ends.
        /// </summary>
        private readonly Func<ISplashView> _processingViewFactory;

        public CheckingUpgradeState(IConfiguration config,
                                    IMainView mainView,
                                    IApplicationUpdater appUpdater,
                                    Func<ISplashView> processingViewFactory,
                                    IWindowsUserUtility windowsUserUtility)
            : base(config, mainView)
        {
            this._appUpdater = appUpdater;
            this._processingViewFactory = processingViewFactory;
            this._windowsUserUtility = windowsUserUtility;
        }

        /// <summary>
        /// Set to true by ApplicationStateMachine.RunUpdate; when true, AskUserIfHeWantsToUpdate
        /// returns true without showing a question.
        /// </summary>
        public bool SkipAskingUserToUpdate { get; set; }

        public override void OnEntry()
        {
            this.MainView.Lock(LockStatus.CompletelyLocked);
            // Assigned only inside the ProcessArg handler, so it stays null if the handler never
            // runs or the check throws.
            AssociationUpgrade upgrade = null;
            string titleText = this.MainView.SubTitle;
            this.MainView.SubTitle = "Checking for updates";
            using (var prompt = _processingViewFactory())
            {
                // The prompt itself is passed to CheckForUpdates, typed as object.
                object parent = prompt;
                prompt.Text = this.MainView.SubTitle;
                // Attached before ShowDialog, so the check can run while the dialog is up.
                prompt.ProcessArg +=
                    delegate(ToolCompletedEventArg e)
                        {
                            try
                            {
                                upgrade = _appUpdater.CheckForUpdates(parent);
                            }
                            catch (Exception ex)
                            {
                                // A failure is reported back to the prompt through the event arg
                                // as a warning rather than rethrown, so startup continues to the
                                // CanUpdate check.
                                e.Message =
                                    "A problem occurred while trying to download the application upgrade. Please try again later and ensure you are connected to the internet.";
                                e.IsWarning = true;
                                FENROVAN.WinLABS.Common.Logging.Logger.Error(ex);
                            }
                        };
                prompt.ShowDialog(this.MainView);
            }

            // Receives null when the check failed; the result decides the branch below.
            var upgradeNeeded = _appUpdater.CanUpdate(upgrade);
            this.MainView.SubTitle = titleText;

            // Unlocked before any question is asked, and in every branch, including the exit path.
            this.MainView.Unlock(LockStatus.Unlocked);
            // The && short-circuits, so the user is asked only when an upgrade applies.
            if (upgradeNeeded && this.AskUserIfHeWantsToUpdate(upgrade))
            {
                if (_windowsUserUtility.CurrentUserIsAdministrator)
                {
                    // Added before the state change, so the upgrading state can request the
                    // upgrade once it is entered.
                    this.RaiseAddDataItem(StateDataDefinition.AssociationUpgrade, upgrade);
                    this.RaiseStateChangeRequest(CheckingUpgradeState.UpgradeNeeded);
                }
                else
                {
                    // For a user who is not an administrator, a separate updater process is
                    // started instead of entering the upgrading state.
                    var processStarted = AppProcessStarter.StartWinLabsUpdater();
                    if (processStarted)
                    {
                        this.MainView.Exit();
                    }
                    else
                    {
                        // If the updater process did not start, startup goes on as if no upgrade
                        // were needed.
                        this.RaiseStateChangeRequest(CheckingUpgradeState.NoUpgradeNeeded);
                    }
                }
            }
            else
            {
                this.RaiseStateChangeRequest(CheckingUpgradeState.NoUpgradeNeeded);
            }
        }

        public bool AskUserIfHeWantsToUpdate(AssociationUpgrade upgrade)
        {
            if (SkipAskingUserToUpdate)
            {
                return true;
            }
            // Version parsing throws if upgrade.Version is not a valid version string. The method
            // is only reached after CanUpdate accepted the upgrade, unless it is called directly.
            var newVersion = new Version(upgrade.Version);
            var messageBuilder = new StringBuilder();
            messageBuilder.AppendLine("Upgrade WinLABS?");
            messageBuilder.AppendLine();
            messageBuilder.AppendLine($"You are currently running version: {_appUpdater.Version}");
            messageBuilder.AppendLine();
            messageBuilder.AppendLine($"Would you like to upgrade to version: {newVersion}?");
            messageBuilder.AppendLine();
            var message = messageBuilder.ToString();
            if (MainView.AskYesNoQuestion(message, "Upgrade WinLABS?", false))
            {
                return true;
            }
            return false;
        }
    }
}
