/*
 * Checks at startup whether the single configured database needs an upgrade, but only while the
 * configuration's NeedsSQLInstallationCheck flag is set. With exactly one association that is not
 * in single mode and has a version older than the entry assembly, it raises DatabaseUpgradeNeeded;
 * otherwise it raises Continue.
 */
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading
{
    public class CheckingDatabaseUpgradeState : ApplicationState
    {
        private readonly IDatabaseService _databaseService;
        private readonly IUSBCConfigurationManager _configurationManager;

        public static AppCommand DatabaseUpgradeNeeded = new AppCommand("DatabaseUpgradeNeeded", nameof(CheckingDatabaseUpgradeState));
        public static AppCommand Continue = new AppCommand("Continue", nameof(CheckingDatabaseUpgradeState));

        public CheckingDatabaseUpgradeState(IConfiguration config, IMainView mainView, IDatabaseService databaseService, IUSBCConfigurationManager configurationManager)
            : base(config, mainView)
        {
            _databaseService = databaseService;
            _configurationManager = configurationManager;
        }


        public override void OnEntry()
        {
            var entryAssemblyVersion = AssemblyUtility.GetEntryAssemblyVersion();
            var associations = _databaseService.Get();

            if (Config.NeedsSQLInstallationCheck)
            {
                var association = associations.FirstOrDefault();

                // Any other shape, such as zero or two associations, single mode or no version,
                // clears the flag and saves the configuration so later entries skip the check; one
                // association already at the entry version leaves the flag set.
                if ((associations.Count == 1) && (association != null) && !association.IsSingleMode && (association.Version != null))
                {
                    var associationNeedsUpdate = association.Version < entryAssemblyVersion;
                    if (associationNeedsUpdate)
                    {
                        RaiseStateChangeRequest(DatabaseUpgradeNeeded);
                        return;
                    }
                }
                else
                {
                    Config.NeedsSQLInstallationCheck = false;
                    _configurationManager.SaveConfiguration(Config);
                }
            }
            RaiseStateChangeRequest(Continue);
        }
    }
}
