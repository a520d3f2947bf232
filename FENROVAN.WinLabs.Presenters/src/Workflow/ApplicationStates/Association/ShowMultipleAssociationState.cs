/*
 * Lets the user pick one of several associations in a modal dialog and routes the workflow on the
 * result. A null or empty selection raises Cancel. Otherwise the chosen name is stored as state
 * data first and AssociationSelected is raised after it, so the next state finds the name. The
 * view is disposed when OnEntry returns.
 */
using System;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association
{
    public class ShowMultipleAssociationState : ApplicationWorkflow.ApplicationState
    {
        public static AppCommand AssociationSelected
            = new AppCommand("AssociationSelected", "ShowMultipleAssociationState");

        public static AppCommand Cancel
            = new AppCommand("NoAssociation", "ShowMultipleAssociationState");

        private readonly Func<IAssociationOpenView> _openViewFactory;

        public ShowMultipleAssociationState(IConfiguration config, IMainView mainView, Func<IAssociationOpenView> openViewFactory)
            : base(config, mainView)
        {
            _openViewFactory = openViewFactory;
        }

        public override void OnEntry()
        {
            using (IAssociationOpenView view = _openViewFactory())
            {
                view.ShowDialog(MainView);
            
                if (string.IsNullOrEmpty(view.SelectedAssociationName))
                {
                    RaiseStateChangeRequest(Cancel);
                }
                else
                {
                    RaiseAddDataItem(StateDataDefinition.AssociationName, view.SelectedAssociationName);
                    RaiseStateChangeRequest(AssociationSelected);
                }
            }
        }
    }
}
