/*
 * Runs the application lifecycle as a table keyed by (state, command) pairs. Every state that
 * appears in the table is hooked to the machine by AddEvents, so it can request a state change,
 * store shared data, and ask for shared data. StateChangeRequested records the previous state and
 * calls MoveNext. AddDataItem stores items in DataItems. DataItemRequested hands the stored item
 * to the current state. The normal startup path runs: inactive, upgrade check, connection check,
 * database-upgrade check, migration check, open association, loading or selecting an association,
 * validation, and finally the active state. The public methods are entry points that send one
 * command each from outside. A failed transition ends up in OnError, which exits the process.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLabs.Presenters.ApplicationUpdate;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Connection;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Migration;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Validation;
using FENROVAN.WinLabs.Presenters.Workflow.Base;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public class ApplicationStateMachine:BaseStateMachine
    {
        #region Fields

        /// <summary>
        /// Each state is held only so CreateTransitions can build the table; the machine does not
        /// call them directly here.
        /// </summary>
        private readonly ActiveState _active;
        private readonly CheckingConnectionState _checkingConnection;
        private readonly CheckingMigrationState _checkingMigration;
        private readonly CheckingUpgradeState _checkingUpgrade;
        private readonly InactiveState _inactive;
        private readonly LoadAssociationState _loadAssociation;
        private readonly MigratingState _migrating;
        private readonly NoLoadedAssociationState _noLoadedAssociation;
        private readonly OpenAssociationState _openAssociation;
        private readonly CheckDatabaseUpgradeStateForLoading _checkDatabaseUpgradeStateForLoading;
        private readonly UpgradingDatabaseForLoadingState _upgradingDatabaseForLoadingState;
        private readonly ShowMultipleAssociationState _showMultipleAssociation;
        private readonly CheckingDatabaseUpgradeState _checkingDatabaseUpgrade;
        private readonly UpgradingDatabaseState _upgradingDatabase;
        private readonly UpgradingState _upgrading;
        private readonly ValidateAssociationState _validateAssociation;
        private readonly ExitState _exitApplication;
        private readonly RestartState _restart;

        #endregion

        /// <summary>
        /// The container hands in every state and the sync service; a failed transition is reported
        /// through OnError. The transition table is built here, starting in the inactive state.
        /// </summary>
        public ApplicationStateMachine(ActiveState active,
                                       CheckingConnectionState checkingConnection,
                                       CheckingMigrationState checkingMigration,
                                       CheckingUpgradeState checkingUpgrade,
                                       InactiveState inactive,
                                       LoadAssociationState loadAssociation,
                                       MigratingState migrating,
                                       NoLoadedAssociationState noLoadedAssociation,
                                       OpenAssociationState openAssociation,
                                       CheckDatabaseUpgradeStateForLoading checkDatabaseUpgradeStateForLoading,
                                       UpgradingDatabaseForLoadingState upgradingDatabaseForLoadingState,
                                       ShowMultipleAssociationState showMultipleAssociation,
                                       CheckingDatabaseUpgradeState checkingDatabaseUpgrade,
                                       UpgradingDatabaseState upgradingDatabase,
                                       UpgradingState upgrading,
                                       ValidateAssociationState validateAssociation,
                                       ExitState exitApplication,
                                       RestartState restart,
                                       FENROVAN.WinLabs.Presenters.Views.IWinFormSyncService winFormSyncService)
            : base((ex, stageInformation) => OnError(ex, stageInformation, winFormSyncService))
        {
            _active = active;
            _checkingConnection = checkingConnection;
            _checkingMigration = checkingMigration;
            _checkingUpgrade = checkingUpgrade;
            _inactive = inactive;
            _loadAssociation = loadAssociation;
            _migrating = migrating;
            _noLoadedAssociation = noLoadedAssociation;
            _openAssociation = openAssociation;
            _checkDatabaseUpgradeStateForLoading = checkDatabaseUpgradeStateForLoading;
            _upgradingDatabaseForLoadingState = upgradingDatabaseForLoadingState;
            _showMultipleAssociation = showMultipleAssociation;
            _checkingDatabaseUpgrade = checkingDatabaseUpgrade;
            _upgradingDatabase = upgradingDatabase;
            _upgrading = upgrading;
            _validateAssociation = validateAssociation;
            _exitApplication = exitApplication;
            _restart = restart;
            // Must exist before any state raises AddDataItem or RequestDataItem, since the
            // handlers use it directly.
            DataItems = new StateDataItems();
            // Also sets CurrentState to the inactive state, which makes Start the normal first
            // call.
            CreateTransitions();
        }

        public override void AddTransition(ITriggerState startingState, ITransitionCommand command, ITriggerState endingState)
        {
            // Both ends are hooked, so every state in the table can raise requests even if it only
            // ever appears as a target.
            this.AddEvents(startingState);
            this.AddEvents(endingState);
            StateTransition key = new StateTransition(startingState, command);
            // Dictionary.Add throws if an equal key is already present, so each (state, command)
            // pair can lead to only one target.
            this.Transitions.Add(key, endingState);
        }

        #region MoveNext

        public void Start()
        {
            // InactiveState.CheckForUpgrade exists only from the inactive state, so this works as
            // the first call.
            this.MoveNext(InactiveState.CheckForUpgrade);
        }

        public void StartFromLoadAssociation()
        {
            // OpenAssociationState.Open is in the table only from the no-association, active and
            // validating states.
            this.MoveNext(OpenAssociationState.Open);
        }

        /// <summary>
        /// Valid from the active, validating, open, both upgrading-database and no-association
        /// states; from any other state the pair is not in the table.
        /// </summary>
        public void CloseAssociation()
        {
            this.MoveNext(NoLoadedAssociationState.CloseAssociation);
        }

        public void MoveToAssociationLoaded()
        {
            // ValidateAssociationState.Valid leads to the active state, from either the validating
            // or the no-association state.
            this.MoveNext(ValidateAssociationState.Valid);
        }

        public void Validate()
        {
            // The thread id and the current state are logged before the move, to show which thread
            // asked for validation and from where.
            int id = Thread.CurrentThread.ManagedThreadId;
            var currentState = CurrentState.ToString();
            Logger.AdminLogInfo("Validating -- Thread id: {0} ,  Current state: {1}", id,currentState);
            // ValidationNeeded is in the table from the validating, loading and active states;
            // from validating it loops back to validating.
            this.MoveNext(LoadAssociationState.ValidationNeeded);
        }

        public void RunUpdate()
        {
            // Makes no transition; it only makes the next entry into the upgrade-check state skip
            // the yes/no question.
            this._checkingUpgrade.SkipAskingUserToUpdate = true;
        }

        public void UpgradeApplication()
        {
            // Sends the same command as CloseAssociation, so it is valid from the same states.
            this.MoveNext(NoLoadedAssociationState.CloseAssociation);
        }

        #endregion

        #region Helper Methods
        #region Event Addition

        private void AddDataItem(object sender, StateDataItemArg e)
        {
            // Items published by any state land in one shared store that outlives each state.
            this.DataItems.AddItem(e.DataItem);
        }

        private void AddEvents(ITriggerState state)
        {
            // Each handler is attached only while the event is null. A state used in many
            // transitions, such as the no-association state, which appears in about a dozen
            // AddTransition calls, is therefore subscribed once. A state whose event already has
            // another handler gets no machine handler for that event.
            if (state.StateChangeRequested == null)
            {
                // Delegate.Combine with a null first argument returns the new delegate alone.
                state.StateChangeRequested = (EventHandler<StateChangeArg>) Delegate.Combine(state.StateChangeRequested, new EventHandler<StateChangeArg>(this.StateChangeRequested));
            }
            if (state.AddDataItem == null)
            {
                state.AddDataItem = (EventHandler<StateDataItemArg>) Delegate.Combine(state.AddDataItem, new EventHandler<StateDataItemArg>(this.AddDataItem));
            }
            if (state.RequestDataItem == null)
            {
                state.RequestDataItem = (EventHandler<StateDataItemArg>) Delegate.Combine(state.RequestDataItem, new EventHandler<StateDataItemArg>(this.DataItemRequested));
            }
        }

        private void CreateTransitions()
        {
            // The start state is set before the table is filled.
            this.CurrentState = this._inactive;
            this.Transitions = new Dictionary<StateTransition, ITriggerState>();
            this.AddTransition(this._inactive, InactiveState.CheckForUpgrade, this._checkingUpgrade);
            this.AddTransition(this._checkingUpgrade, CheckingUpgradeState.UpgradeNeeded, this._upgrading);
            this.AddTransition(this._checkingUpgrade, CheckingUpgradeState.NoUpgradeNeeded, this._checkingConnection);
            this.AddTransition(this._upgrading, UpgradingState.Pass, this._exitApplication);
            this.AddTransition(this._upgrading, UpgradingState.Fail, this._checkingConnection);
            this.AddTransition(this._checkingConnection, CheckingConnectionState.Pass, this._checkingDatabaseUpgrade);
            this.AddTransition(this._checkingDatabaseUpgrade, CheckingDatabaseUpgradeState.DatabaseUpgradeNeeded, this._upgradingDatabase);
            this.AddTransition(this._checkingDatabaseUpgrade, CheckingDatabaseUpgradeState.Continue, this._checkingMigration);
            this.AddTransition(this._upgradingDatabase, UpgradingDatabaseState.Pass, this._checkingMigration);
            // From the database-upgrade state, closing the association leads to the no-association
            // state.
            this.AddTransition(this._upgradingDatabase, NoLoadedAssociationState.CloseAssociation, this._noLoadedAssociation);

            //Restart Rules
            this.AddTransition(this._noLoadedAssociation, RestartState.Restart, this._restart);
            this.AddTransition(this._active, RestartState.Restart, this._restart);
            this.AddTransition(this._validateAssociation, RestartState.Restart, this._restart);
            this.AddTransition(this._checkingConnection, RestartState.Restart, this._restart);

            this.AddTransition(this._checkingMigration, CheckingMigrationState.NeedsMigration, this._migrating);
            this.AddTransition(this._checkingMigration, CheckingMigrationState.MigrationCompleted, this._openAssociation);
            this.AddTransition(this._migrating, MigratingState.Exit, this._exitApplication);
            this.AddTransition(this._noLoadedAssociation, NoLoadedAssociationState.OpenAssociation, this._openAssociation);
            this.AddTransition(this._noLoadedAssociation, OpenAssociationState.Open, this._openAssociation);
            this.AddTransition(this._active, OpenAssociationState.Open, this._openAssociation);
            this.AddTransition(this._validateAssociation, OpenAssociationState.Open, this._openAssociation);
            this.AddTransition(this._active, NoLoadedAssociationState.CloseAssociation, this._noLoadedAssociation);
            this.AddTransition(this._validateAssociation, NoLoadedAssociationState.CloseAssociation, this._noLoadedAssociation);
            // A self-loop: closing while already in the no-association state re-enters it.
            this.AddTransition(this._noLoadedAssociation, NoLoadedAssociationState.CloseAssociation, this._noLoadedAssociation);
            this.AddTransition(this._openAssociation, OpenAssociationState.LoadSingleAssociation, this._checkDatabaseUpgradeStateForLoading);
            this.AddTransition(this._openAssociation, OpenAssociationState.ShowAssociations, this._showMultipleAssociation);
            this.AddTransition(this._openAssociation, OpenAssociationState.NoAssociations, this._noLoadedAssociation);
            this.AddTransition(this._openAssociation, NoLoadedAssociationState.CloseAssociation, this._noLoadedAssociation);
            this.AddTransition(this._showMultipleAssociation, ShowMultipleAssociationState.AssociationSelected, this._checkDatabaseUpgradeStateForLoading);
            this.AddTransition(this._showMultipleAssociation, ShowMultipleAssociationState.Cancel, this._noLoadedAssociation);
            this.AddTransition(this._checkDatabaseUpgradeStateForLoading, CheckDatabaseUpgradeStateForLoading.Continue, this._loadAssociation);
            this.AddTransition(this._checkDatabaseUpgradeStateForLoading, CheckDatabaseUpgradeStateForLoading.DatabaseUpgradeNeeded, this._upgradingDatabaseForLoadingState);
            this.AddTransition(this._upgradingDatabaseForLoadingState, UpgradingDatabaseForLoadingState.Pass, this._loadAssociation);
            this.AddTransition(this._upgradingDatabaseForLoadingState, NoLoadedAssociationState.CloseAssociation, this._noLoadedAssociation);
            // A self-loop, so validation can be requested again while already validating.
            this.AddTransition(this._validateAssociation, LoadAssociationState.ValidationNeeded, this._validateAssociation);
            this.AddTransition(this._loadAssociation, LoadAssociationState.ValidationNeeded, this._validateAssociation);
            this.AddTransition(this._active, LoadAssociationState.ValidationNeeded, this._validateAssociation);
            this.AddTransition(this._loadAssociation, LoadAssociationState.NoAssociationGiven, this._noLoadedAssociation);
            this.AddTransition(this._validateAssociation, ValidateAssociationState.Valid, this._active);
            this.AddTransition(this._noLoadedAssociation, ValidateAssociationState.Valid, this._active);
        }

        private void DataItemRequested(object sender, StateDataItemArg e)
        {
            // Does nothing before a current state exists.
            if (this.CurrentState != null)
            {
                // Looks the item up by the requested key. The item goes to the current state, not
                // to the sender, so the requester is expected to be the current state.
                StateDataItem item = this.DataItems.Get(e.DataItem.Key);
                this.CurrentState.ReceiveDataItem(item);
            }
        }

        /// <summary>
        /// Handed to the base class as the transition error callback. It builds a message from the
        /// original exception's message and the stage information, keeps the original as the inner
        /// exception, and throws it on a background task. The SyncFinally continuation then ends
        /// the process with exit code 100.
        /// </summary>
        private static void OnError(Exception ex, string stageInformation, FENROVAN.WinLabs.Presenters.Views.IWinFormSyncService winFormSyncService)
        {
            winFormSyncService.StartBackground(() =>
                                                   {
                                                       throw new Exception("Failed to transition to stage - " + ex.Message + Environment.NewLine + stageInformation
                                                                           + Environment.NewLine + "The application will now exit.", ex);
                                                   }, TaskCreationOptions.None).SyncFinally(() =>
                                                                                                {
                                                                                                    Environment.Exit(100);
                                                                                                });
        }

        private void StateChangeRequested(object sender, StateChangeArg stateChangeArg)
        {
            // The sender is ignored; the previous state comes from the argument and is recorded
            // before the move.
            this.PreviousState = stateChangeArg.Current;
            this.MoveNext(stateChangeArg.Command);
        }

        #endregion

        public void SetNewAssociationFlag()
        {
            // Sets a static flag, so it affects the OpenAssociationState type as a whole rather
            // than one instance.
            OpenAssociationState.ShowNewAssociationForm = true;
        }

        /// <summary>
        /// Private; states reach it only through the AddDataItem and RequestDataItem events.
        /// </summary>
        private StateDataItems DataItems { get; set; }
        #endregion
    }
}
