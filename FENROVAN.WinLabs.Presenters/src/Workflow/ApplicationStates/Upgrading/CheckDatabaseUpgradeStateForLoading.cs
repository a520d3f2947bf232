/*
 * Decides, when an association is being loaded, whether its database must be upgraded before the
 * workflow goes on. It asks the workflow for the association name and finds the association with
 * that name among those the database service returns. It then compares that association's stored
 * version with the entry assembly's version. An older stored version raises DatabaseUpgradeNeeded,
 * and every other case raises Continue.
 */
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using System;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading
{
    public class CheckDatabaseUpgradeStateForLoading : ApplicationState
    {
        private readonly IDatabaseService _databaseService;

        public static AppCommand DatabaseUpgradeNeeded = new AppCommand("DatabaseUpgradeNeeded", nameof(CheckDatabaseUpgradeStateForLoading));
        public static AppCommand Continue = new AppCommand("Continue", nameof(CheckDatabaseUpgradeStateForLoading));

        public CheckDatabaseUpgradeStateForLoading(IConfiguration config, IMainView mainView, IDatabaseService databaseService)
            : base(config, mainView)
        {
            _databaseService = databaseService;
        }

        public override void OnEntry()
        {
            // DataItem is read right after this call, so only a value delivered during the
            // request, or one left from an earlier request, is seen; with no name the state falls
            // through to Continue.
            RaiseRequestDataItem(StateDataDefinition.AssociationName);
            if (DataItem != null && DataItem.Value != null)
            {
                var associationName = DataItem.Value.ToString();
                var associations = _databaseService.Get();

                var association = associations.FirstOrDefault(x => x.Name == associationName);

                var entryAssemblyVersion = AssemblyUtility.GetEntryAssemblyVersion();
                if (association != null && (association.Version != null))
                {
                    var associationNeedsUpdate = association.Version < entryAssemblyVersion;
                    if (associationNeedsUpdate)
                    {
                        RaiseStateChangeRequest(DatabaseUpgradeNeeded);
                        return;
                    }
                }
            }
            RaiseStateChangeRequest(Continue);
        }
    }
}
