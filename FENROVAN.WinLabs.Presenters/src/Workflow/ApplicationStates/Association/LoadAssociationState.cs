/*
 * Reads the association name from the workflow's data and shows it in the main view. It then asks
 * the state machine to move to validation. If no name was supplied, it asks for the no-association
 * transition instead. Each outcome has its own AppCommand, which the workflow uses as the trigger
 * for the next state.
 */
using FENROVAN.WinLabs.Presenters.Workflow.Base;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association
{
    public class LoadAssociationState : ApplicationState
    {
        #region Commands

        public static AppCommand ValidationNeeded;
        public static AppCommand NoAssociationGiven;

        #endregion

        #region Ctor

        static LoadAssociationState()
        {
            ValidationNeeded = new AppCommand("ValidationNeeded", "LoadAssociationState");
            NoAssociationGiven = new AppCommand("NoAssociationGiven", "LoadAssociationState");
        }

        public LoadAssociationState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {
        }

        #endregion

        #region Overrides

        public override void OnEntry()
        {
            RaiseRequestDataItem(StateDataDefinition.AssociationName);

            // DataItem is read straight after the request, so this check depends on the request
            // having set it first. A missing item and an item with a null value both count as no
            // association.
            if (DataItem != null && DataItem.Value != null)
            {
                // ToString runs only after the null check, so it never sees a null value.
                MainView.ShowAssociation(DataItem.Value.ToString());
                RaiseStateChangeRequest(ValidationNeeded);
            }
            else
            {
                RaiseStateChangeRequest(NoAssociationGiven);
            }
        }

        #endregion
    }
}
