/*
 * Chooses the next state when the workflow enters association opening, based on how many
 * association databases exist. It publishes the database count as state data. It then either shows
 * the new-association form when the static flag asks for it, loads the only database directly,
 * lets the user pick from several, or reports that there are none.
 */
using System.Linq;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association
{
    public class OpenAssociationState : ApplicationWorkflow.ApplicationState
    {
        public static AppCommand LoadSingleAssociation
            = new AppCommand("LoadSingleAssociation", "OpenAssociationState");

        public static AppCommand ShowAssociations
            = new AppCommand("ShowAssociations", "OpenAssociationState");

        public static AppCommand NoAssociations
            = new AppCommand("NoAssociations", "OpenAssociationState");

        public static AppCommand Open
            = new AppCommand("Open", "OpenAssociationState");

        private readonly IDatabaseService _databaseService;

        /// <summary>
        /// One-shot static flag shared by all instances: OnEntry clears it after showing the form,
        /// so the next entry takes the normal path.
        /// </summary>
        public static bool ShowNewAssociationForm { get; set; }

        public OpenAssociationState(IConfiguration config, IMainView mainView, IDatabaseService databaseService)
            : base(config, mainView)
        {
            _databaseService = databaseService;
        }

        public override void OnEntry()
        {
            var databases = _databaseService.Get();
            var databaseCount = databases.Count;
            // The count is published before any branch, so later states can read AssociationCount.
            RaiseAddDataItem(StateDataDefinition.AssociationCount, databaseCount);

            // Check to see if we are forcing a New Newly added Database
            if (ShowNewAssociationForm)
            {
                MainView.ShowNewAssociation();
                ShowNewAssociationForm = false;
            }
            else
            {
                // Check to see if database associations exists and if single mode
                var database = databases.FirstOrDefault();
                // A lone database is opened directly only if it is not in single mode and has a
                // version, and its name is stored before the state change. A lone database with a
                // null Version goes to the selection list instead.
                if (databaseCount == 1 && database != null && !database.IsSingleMode && database.Version != null)
                {
                    RaiseAddDataItem(StateDataDefinition.AssociationName, database.Name);

                    RaiseStateChangeRequest(LoadSingleAssociation);
                }
                else if (databaseCount > 0)
                {
                    // Associations found - allow user to select which one they want
                    RaiseStateChangeRequest(ShowAssociations);
                }
                else
                {
                    RaiseStateChangeRequest(NoAssociations);
                }
            }
        }
    }
}
