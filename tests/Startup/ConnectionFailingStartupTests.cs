/*
 * Drives the real application state machine through start-up with every service mocked, so that
 * the update check throws, the database test fails and the server cannot be started. The
 * constructor builds one instance of each state around shared mocks, a shared ImmediateSyncService
 * and one Configuration object. It routes the main view's ShowConnectionString to a real
 * ChangingConnectionService, so the connection dialog mock is the one reached. Each test first
 * sets how that dialog treats its ConnectionString, then calls Start. It then checks the state the
 * machine stops in and which calls reached the config manager and the main view. xUnit builds a
 * new class instance for each test, so no mock carries setups or calls from one test into the
 * next.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Tests.Presenters;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.ApplicationUpdate;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Connection;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Migration;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Validation;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Workflow.AppServices;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Startup
{
    /// <summary>
    /// The start-up when no database server answers (as on these machines): the update check
    /// finds no server and goes on, the connection test fails and the connection dialog is shown
    /// from the locked main window, as the main window does through its presenter.
    /// </summary>
    public class ConnectionFailingStartupTests
    {
        /// <summary>
        /// The string the configuration starts with and the dialog opens with; the tests expect
        /// ChangeBaseConnection only when the dialog hands back something different.
        /// </summary>
        private const string Configured = "Data Source=.\\SQLEXPRESS2012;Initial Catalog=master;Integrated Security=True";

        /// <summary>
        /// Shared by every state built below, so the verifications on it count calls from all of
        /// them.
        /// </summary>
        private readonly Mock<IMainView> _mainView = new Mock<IMainView>();
        private readonly Mock<ISqlServerService> _sqlService = new Mock<ISqlServerService>();
        private readonly Mock<IDatabaseService> _databaseService = new Mock<IDatabaseService>();
        /// <summary>
        /// ChangeBaseConnection on this mock is the save the tests look for.
        /// </summary>
        private readonly Mock<IUSBCConfigurationManager> _configManager = new Mock<IUSBCConfigurationManager>();
        /// <summary>
        /// Reached only through the factory given to ChangingConnectionService; each test decides
        /// what ShowDialog does to ConnectionString.
        /// </summary>
        private readonly Mock<IConnectionStringBuilderView> _connectionView = new Mock<IConnectionStringBuilderView>();
        private readonly Mock<IApplicationUpdater> _updater = new Mock<IApplicationUpdater>();
        /// <summary>
        /// A real Configuration object, shared by the service and every state, and expected by
        /// reference as the second argument to ChangeBaseConnection.
        /// </summary>
        private readonly IConfiguration _config = new FENROVAN.WinLabs.Presenters.Configuration { BaseConnectionString = Configured };
        private readonly ApplicationStateMachine _machine;

        public ConnectionFailingStartupTests()
        {
            // SetupProperty makes the mock keep assigned values; without it the machine assigned
            // at the end of the constructor would read back as null from the view.
            _mainView.SetupProperty(v => v.SubTitle);
            _mainView.SetupProperty(v => v.ApplicationStateMachine);
            // Any confirmation request gets a handler mock rather than null.
            _mainView.Setup(v => v.SendConfirmationMessage(It.IsAny<string>())).Returns(new Mock<IConfirmationMessageHandler>().Object);

            // The dialog view is taken from the factory, so the test's mock is used.
            var changingConnection = new ChangingConnectionService(_config, () => _connectionView.Object, _configManager.Object);
            // The main view is passed as owner, which is what the first test's ShowDialog
            // verification expects.
            _mainView.Setup(v => v.ShowConnectionString()).Callback(() => changingConnection.Show(_mainView.Object));

            // Both checks fail: the database test and the attempt to get the server running.
            _sqlService.Setup(s => s.TestDatabase()).Returns(false);
            _sqlService.Setup(s => s.CheckServerAndMakeItRun()).Returns(false);
            // No update server answers: the check throws and start-up goes on without an update.
            _updater.Setup(u => u.CheckForUpdates(It.IsAny<object>())).Throws(new System.Net.WebException("Unable to connect to the remote server"));

            // Showing the splash raises ProcessArg with a ToolCompletedEventArg and returns OK, so
            // any state that waits on the splash sees its work finished at once.
            var splash = new Mock<ISplashView>();
            splash.Setup(s => s.ShowDialog(It.IsAny<IBaseView>()))
                  .Callback(() => splash.Raise(s => s.ProcessArg += null, new object[] { new FENROVAN.WinLabs.Presenters.EventArguments.ToolCompletedEventArg() }))
                  .Returns(DialogResultView.OK);

            var config = _config;
            var mainView = _mainView.Object;
            // The same instance goes to CheckingConnectionState and to the machine.
            var sync = new ImmediateSyncService();
            // ValidateAssociationState gets null for all six of its other dependencies.
            _machine = new ApplicationStateMachine(
                new ActiveState(config, mainView),
                new CheckingConnectionState(config, mainView, _sqlService.Object, sync),
                new CheckingMigrationState(config, mainView, _databaseService.Object),
                new CheckingUpgradeState(config, mainView, _updater.Object, () => splash.Object, new Mock<IWindowsUserUtility>().Object),
                new InactiveState(config, mainView),
                new LoadAssociationState(config, mainView),
                new MigratingState(config, mainView),
                new NoLoadedAssociationState(config, mainView, () => new Mock<IAssociationRestoreView>().Object),
                new OpenAssociationState(config, mainView, _databaseService.Object),
                new CheckDatabaseUpgradeStateForLoading(config, mainView, _databaseService.Object),
                new UpgradingDatabaseForLoadingState(config, mainView, _sqlService.Object, () => splash.Object),
                new ShowMultipleAssociationState(config, mainView, () => new Mock<IAssociationOpenView>().Object),
                new CheckingDatabaseUpgradeState(config, mainView, _databaseService.Object, _configManager.Object),
                new UpgradingDatabaseState(config, mainView, _sqlService.Object, () => splash.Object, _databaseService.Object),
                new UpgradingState(config, mainView, _updater.Object, () => splash.Object),
                new ValidateAssociationState(config, mainView, null, null, null, null, null, null),
                new ExitState(config, mainView),
                new RestartState(config, mainView),
                sync);
            // Readable back from the view only because of the SetupProperty above.
            mainView.ApplicationStateMachine = _machine;
        }

        [Fact]
        public void Cancel_in_the_connection_dialog_leaves_the_window_locked_on_the_connection_test()
        {
            // Cancel hands back the string the dialog opened with.
            _connectionView.SetupProperty(v => v.ConnectionString, Configured);

            // The assertions follow Start directly, so everything they check must have happened
            // before Start returns.
            _machine.Start();

            // Exactly one dialog, owned by the main window.
            _connectionView.Verify(v => v.ShowDialog(_mainView.Object), Times.Once());
            // Cancel leaves the machine in the connection check, not in a later state.
            Assert.IsType<CheckingConnectionState>(_machine.CurrentState);
            _configManager.Verify(m => m.ChangeBaseConnection(It.IsAny<string>(), It.IsAny<IConfiguration>()), Times.Never());
            _mainView.Verify(v => v.Restart(), Times.Never());
            _mainView.Verify(v => v.Lock(LockStatus.CompletelyLocked), Times.AtLeastOnce());
            // The last lock change was the connection test's lock; nothing unlocked the window
            // after it.
            _mainView.Verify(v => v.Unlock(It.IsAny<LockStatus>()), Times.Once());
            // The association data is never read, so no state beyond the connection check ran its
            // database work.
            _databaseService.Verify(s => s.Get(), Times.Never());
        }

        [Fact]
        public void A_changed_connection_in_the_dialog_is_saved_and_the_program_restarts()
        {
            const string changed = "Data Source=127.0.0.1;Initial Catalog=master;User ID=sa;Password=pw";
            _connectionView.SetupProperty(v => v.ConnectionString, Configured);
            // The callback simulates the user editing the string while the dialog is open.
            _connectionView.Setup(v => v.ShowDialog(It.IsAny<IBaseView>()))
                           .Callback(() => _connectionView.Object.ConnectionString = changed)
                           .Returns((IBaseView)null);

            _machine.Start();

            // Saved once, with the edited string and the very configuration object the states
            // share.
            _configManager.Verify(m => m.ChangeBaseConnection(changed, _config), Times.Once());
            // A saved change ends in RestartState and one call to the view's Restart.
            Assert.IsType<RestartState>(_machine.CurrentState);
            _mainView.Verify(v => v.Restart(), Times.Once());
        }
    }
}
