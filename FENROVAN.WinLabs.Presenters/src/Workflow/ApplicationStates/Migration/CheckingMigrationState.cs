/*
 * Decides at startup whether migration is needed. The main view is locked with
 * AssociationIsInvalid, all associations are loaded, and their count is published as shared state
 * data. Migration is needed only when the configuration asks for it and there are no associations.
 * For example, NeedsMigration true with 0 associations raises NeedsMigration and the window stays
 * locked. NeedsMigration true with 3 associations, or NeedsMigration false, unlocks the window and
 * raises MigrationCompleted, which leads to opening an association.
 */
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Migration
{
    public class CheckingMigrationState : ApplicationState
    {
        public static AppCommand NeedsMigration = new AppCommand("NeedsMigration", "CheckingMigrationState");
        public static AppCommand MigrationCompleted = new AppCommand("MigrationCompleted", "CheckingMigrationState");
        private readonly IDatabaseService _databaseService;

        public CheckingMigrationState(IConfiguration config, IMainView mainView, IDatabaseService databaseService) : base(config, mainView)
        {
            _databaseService = databaseService;
        }

        public override void OnEntry()
        {
            this.MainView.Lock(LockStatus.AssociationIsInvalid);
            var associations = _databaseService.Get();

            // Stored in the machine's DataItems before any transition, so later states can request
            // it.
            this.RaiseAddDataItem(StateDataDefinition.AssociationCount, associations.Count);

            var migrationNeeded = false;

            if (this.Config.NeedsMigration)
            {
                // An empty association list is the only case that counts as needing migration.
                migrationNeeded = !associations.Any();
            }

            if (migrationNeeded)
            {
                this.RaiseStateChangeRequest(CheckingMigrationState.NeedsMigration);
            }
            else
            {
                this.MainView.Unlock(LockStatus.Unlocked);
                this.RaiseStateChangeRequest(CheckingMigrationState.MigrationCompleted);
            }
        }
    }
}
