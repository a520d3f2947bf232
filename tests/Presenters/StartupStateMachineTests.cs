/*
 * Drives the start-up workflow of an ApplicationStateMachine built from real state objects whose
 * services are Moq mocks. An ImmediateSyncService makes every background step run synchronously on
 * the test thread. Each test sets what the SQL service answers and which databases exist, calls
 * Start, and then checks which dialogs were shown and which state the machine rests in. The
 * constructor assigns the machine to the mocked main view's property. Validation reads its
 * services from the static ServiceLocator, so the test that reaches it swaps in a temporary
 * container and puts the previous one back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters;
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
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// Runs a background step at once on the calling thread and then its follow-up, as the window's
    /// sync service does once the task ends; a failing step is thrown to the caller.
    /// </summary>
    internal class ImmediateSyncService : IWinFormSyncService, ITaskFollowUp
    {
        /// <summary>
        /// Both the waiting and the scheduled variants simply run the action inline before
        /// returning.
        /// </summary>
        public void SyncronizeWithWait(Action method) { method(); }
        public void SyncronizeScheduled(Action method) { method(); }

        /// <summary>
        /// Runs the action inline and returns an already completed task, so an exception from the
        /// action propagates at the call instead of being stored in the task.
        /// </summary>
        public Task Syncronize(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            method();
            return Task.FromResult(0);
        }

        /// <summary>
        /// The method has already finished when this returns itself as the follow-up, so chained
        /// WorkerCompleted and SyncFinally calls run at once, in the order they are chained.
        /// </summary>
        public ITaskFollowUp StartBackground(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            method();
            return this;
        }

        /// <summary>
        /// The result-returning overload is not supported here; any call to it throws
        /// NotSupportedException.
        /// </summary>
        public ITaskFollowUp<TResult> StartBackground<TResult>(Func<TResult> method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The work already ran inside StartBackground, so the completion callback can run
        /// immediately.
        /// </summary>
        public ITaskFollowUp WorkerCompleted(Action callBack) { callBack(); return this; }
        /// <summary>
        /// Runs the finally step immediately, after the method and any WorkerCompleted callback
        /// that was chained before it.
        /// </summary>
        public ITaskFollowUpForFinally SyncFinally(Action finallyMethod) { finallyMethod(); return this; }
        /// <summary>
        /// The handler is neither stored nor called; an exception from the method has already left
        /// StartBackground.
        /// </summary>
        public void WithExceptionHandler(Action<Exception> exceptionHandler) { }
        public void Dispose() { }
    }

    /// <summary>
    /// The start-up workflow as the main window runs it (Start, then each state's entry), with the
    /// services it calls handed in as the container would.
    /// </summary>
    public partial class StartupStateMachineTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets fresh mocks
        /// and a fresh machine.
        /// </summary>
        private readonly Mock<IMainView> _mainView = new Mock<IMainView>();
        private readonly Mock<IDatabaseService> _databaseService = new Mock<IDatabaseService>();
        private readonly Mock<ISqlServerService> _sqlService = new Mock<ISqlServerService>();
        private readonly Mock<IAssociationRestoreView> _restoreView = new Mock<IAssociationRestoreView>();
        private readonly Mock<IAssociationOpenView> _openView = new Mock<IAssociationOpenView>();
        private readonly Mock<IConfiguration> _config = new Mock<IConfiguration>();
        private readonly ApplicationStateMachine _machine;

        public StartupStateMachineTests()
        {
            // SetupProperty makes these properties keep the value assigned to them; without it,
            // the mock ignores the assignment below and reads back null.
            _mainView.SetupProperty(v => v.SubTitle);
            _mainView.SetupProperty(v => v.ApplicationStateMachine);
            // A loose mock would return null for this call, so each confirmation request gets a
            // mock handler instead.
            _mainView.Setup(v => v.SendConfirmationMessage(It.IsAny<string>())).Returns(new Mock<IConfirmationMessageHandler>().Object);

            var updater = new Mock<IApplicationUpdater>();
            // The updater reports that no AssociationUpgrade can be applied.
            updater.Setup(u => u.CanUpdate(It.IsAny<AssociationUpgrade>())).Returns(false);
            var splash = new Mock<ISplashView>();
            var config = _config.Object;
            var mainView = _mainView.Object;
            // This one instance is passed both to the connection state and to the machine itself.
            var sync = new ImmediateSyncService();

            // One instance of each state; the restore and open views are passed as factories that
            // return the field mocks, so Verify on those fields sees the calls;
            // ValidateAssociationState gets null for its six remaining dependencies.
            _machine = new ApplicationStateMachine(
                new ActiveState(config, mainView),
                new CheckingConnectionState(config, mainView, _sqlService.Object, sync),
                new CheckingMigrationState(config, mainView, _databaseService.Object),
                new CheckingUpgradeState(config, mainView, updater.Object, () => splash.Object, new Mock<IWindowsUserUtility>().Object),
                new InactiveState(config, mainView),
                new LoadAssociationState(config, mainView),
                new MigratingState(config, mainView),
                new NoLoadedAssociationState(config, mainView, () => _restoreView.Object),
                new OpenAssociationState(config, mainView, _databaseService.Object),
                new CheckDatabaseUpgradeStateForLoading(config, mainView, _databaseService.Object),
                new UpgradingDatabaseForLoadingState(config, mainView, _sqlService.Object, () => splash.Object),
                new ShowMultipleAssociationState(config, mainView, () => _openView.Object),
                new CheckingDatabaseUpgradeState(config, mainView, _databaseService.Object, new Mock<IUSBCConfigurationManager>().Object),
                new UpgradingDatabaseState(config, mainView, _sqlService.Object, () => splash.Object, _databaseService.Object),
                new UpgradingState(config, mainView, updater.Object, () => splash.Object),
                new ValidateAssociationState(config, mainView, null, null, null, null, null, null),
                new ExitState(config, mainView),
                new RestartState(config, mainView),
                sync);
            // Makes the machine reachable through the view's ApplicationStateMachine property;
            // SetupProperty above lets the value be read back.
            _mainView.Object.ApplicationStateMachine = _machine;
        }

        /// <summary>
        /// Replaces the Get setup, and the last setup wins in Moq, so calling this again, even from
        /// inside a dialog callback, changes what later Get calls return; with no names Get returns
        /// an empty list, not null.
        /// </summary>
        private void GivenDatabases(params string[] names)
        {
            var databases = new List<Database>();
            foreach (var name in names)
            {
                // Every database gets the same version string that WithValidationServices gives as
                // the latest version.
                databases.Add(new Database { Name = name, VersionNumber = "999.0.0.0" });
            }
            _databaseService.Setup(s => s.Get()).Returns(databases);
        }

        /// <summary>
        /// Row one: the database test passes straight away. Row two: it fails but starting the
        /// server succeeds. In both rows start-up goes on without the connection dialog.
        /// </summary>
        [Theory]
        [InlineData(true, false, false)]
        [InlineData(false, true, false)]
        public void The_connection_test_decides_whether_start_up_goes_on(bool serverAnswers, bool serverStarts, bool connectionDialogShown)
        {
            _sqlService.Setup(s => s.TestDatabase()).Returns(serverAnswers);
            _sqlService.Setup(s => s.CheckServerAndMakeItRun()).Returns(serverStarts);
            // No databases exist, so start-up goes on to the point where no association can be
            // loaded.
            GivenDatabases();

            _machine.Start();

            _mainView.Verify(v => v.ShowConnectionString(), connectionDialogShown ? Times.Once() : Times.Never());
            // Whenever start-up goes on past the connection check, the database list is read at
            // least once.
            _databaseService.Verify(s => s.Get(), connectionDialogShown ? Times.Never() : Times.AtLeastOnce());
            if (connectionDialogShown)
            {
                // No transition: the window stays locked on the connection test until the user
                // changes the connection (and the program restarts) or exits.
                Assert.IsType<CheckingConnectionState>(_machine.CurrentState);
                _mainView.Verify(v => v.Unlock(It.IsAny<LockStatus>()), Times.Once());
            }
        }

        [Fact]
        public void No_association_database_shows_the_restore_view()
        {
            // The server answers and no databases exist.
            _sqlService.Setup(s => s.TestDatabase()).Returns(true);
            GivenDatabases();

            _machine.Start();

            Assert.IsType<NoLoadedAssociationState>(_machine.CurrentState);
            // The main view is the owner the restore dialog is expected to be shown with.
            _restoreView.Verify(v => v.ShowDialog(_mainView.Object), Times.Once());
            _mainView.Verify(v => v.ShowAssociation(It.IsAny<string>()), Times.Never());
        }

        [Fact]
        public void After_a_restore_the_databases_are_listed_again_to_choose_from()
        {
            _sqlService.Setup(s => s.TestDatabase()).Returns(true);
            GivenDatabases();
            // Showing the restore dialog makes two databases appear, as if a backup had been
            // restored; the cast to IBaseView selects the Returns overload.
            _restoreView.Setup(v => v.ShowDialog(It.IsAny<IBaseView>()))
                        .Callback(() => GivenDatabases("Restored", "Other"))
                        .Returns((IBaseView)null);
            _restoreView.SetupGet(v => v.RestoredDatabase).Returns(true);

            _machine.Start();

            // Two databases now exist, so the user is asked to choose one from the list.
            _openView.Verify(v => v.ShowDialog(_mainView.Object), Times.Once());
            // Closing the list without a choice leaves no association open, and the restore
            // view is not shown again because there are databases now.
            Assert.IsType<NoLoadedAssociationState>(_machine.CurrentState);
            // The restore dialog ran only the first time, when there were no databases.
            _restoreView.Verify(v => v.ShowDialog(It.IsAny<IBaseView>()), Times.Once());
        }

        /// <summary>
        /// Runs the action with the services that validation reads from the service locator; the
        /// association's database is newer than the program, so validation stops at that check.
        /// </summary>
        private static void WithValidationServices(Action action)
        {
            var versionService = new Mock<IVersionService>();
            // The latest version is the same string that GivenDatabases puts on every database.
            versionService.Setup(s => s.GetLatest()).Returns(new FENROVAN.WinLABS.Entities.Version { VersionNumber = "999.0.0.0" });
            var container = new ServiceLocatorContainer(new StructureMap.Container(), true);
            container.RegisterInstance<IVersionService>(versionService.Object);
            container.RegisterInstance<IApplicationOptionService>(new Mock<IApplicationOptionService>().Object);
            container.RegisterInstance<ILocalAssociationService>(new Mock<ILocalAssociationService>().Object);
            container.RegisterInstance<ITransmitFileService>(new Mock<ITransmitFileService>().Object);
            container.RegisterInstance<ILocalAssociationOfficialService>(new Mock<ILocalAssociationOfficialService>().Object);
            container.RegisterInstance<IMembershipProductService>(new Mock<IMembershipProductService>().Object);
            // ServiceLocator.Container is static and shared, so the old container is saved and put
            // back in the finally block even if the action throws; otherwise later tests would
            // read these mocks.
            var saved = ServiceLocator.Container;
            ServiceLocator.Container = container;
            try
            {
                action();
            }
            finally
            {
                ServiceLocator.Container = saved;
                // The temporary container is disposed only after the previous container has been
                // put back.
                container.Dispose();
            }
        }

        [Fact]
        public void One_database_is_loaded_without_asking_and_then_validated()
        {
            _sqlService.Setup(s => s.TestDatabase()).Returns(true);
            // A single database, so it is loaded without showing the list.
            GivenDatabases("Springfield");
            // The validation that follows the load reads its services from the service locator;
            // a database written by a newer program is refused there.
            WithValidationServices(_machine.Start);

            _mainView.Verify(v => v.ShowAssociation("Springfield"), Times.Once());
            _openView.Verify(v => v.ShowDialog(It.IsAny<IBaseView>()), Times.Never());
            // Validation issues exactly one warning, whose text contains "must be upgraded".
            _mainView.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("must be upgraded"))), Times.Once());
            Assert.IsType<NoLoadedAssociationState>(_machine.CurrentState);
            // The refused association is closed, and the machine falls back to having nothing
            // loaded.
            _mainView.Verify(v => v.CloseAssociation(), Times.Once());
            // Databases exist, so the restore dialog is not offered after the refusal.
            _restoreView.Verify(v => v.ShowDialog(It.IsAny<IBaseView>()), Times.Never());
        }
    }
}
