using System;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association
{
    public class NoLoadedAssociationState : ApplicationWorkflow.ApplicationState
    {
        public static AppCommand OpenAssociation
            = new AppCommand("OpenAssociation", "NoLoadedAssociationState");

        public static AppCommand CloseAssociation
            = new AppCommand("CloseAssociation", "NoLoadedAssociationState");

        private readonly Func<IAssociationRestoreView> _noAssociationViewFactory;

        public NoLoadedAssociationState(IConfiguration config, IMainView mainView, Func<IAssociationRestoreView> noAssociationViewFactory)
            : base(config, mainView)
        {
            _noAssociationViewFactory = noAssociationViewFactory;
        }

        /// <summary>
        /// On entry the main view is closed first, then the association count stored by the open
        /// state is read. The restore dialog is shown only when that count is zero.
        /// </summary>
        public override void OnEntry()
        {
            // There is no reason we should not be able to close this 'eliminates one error condition.
            MainView.CloseAssociation();

            // Ask the current state service what state it is currently in
            RaiseRequestDataItem(StateDataDefinition.AssociationCount);
            // DataItem is filled by the request raised just above, so the request must come before
            // this read. Before the associations were counted (a failed database upgrade at
            // start-up) there is none, and the count is 0.
            int count = DataConverter.GetInt(DataItem?.Value);

            if (count == 0)
            {
                // must have an association
                bool returnToSelect = ShowNoDatabaseStart();

                // If the user closes the dialog without restoring, no state change is requested
                // and the workflow stays in this state.
                if (returnToSelect)
                {
                    // Exit to the Load Associations
                    RaiseStateChangeRequest(OpenAssociation);
                }
            }
        }

        /// <summary>
        /// Returns true only when the dialog reports a restored database. The view is disposed
        /// after the dialog closes.
        /// </summary>
        private bool ShowNoDatabaseStart()
        {
            using (IAssociationRestoreView view = _noAssociationViewFactory())

            {
                view.ShowDialog(MainView);

                return view.RestoredDatabase;
            }
        }
    }
}
