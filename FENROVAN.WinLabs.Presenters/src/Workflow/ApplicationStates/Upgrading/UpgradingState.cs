/*
 * Runs the application upgrade when the workflow enters this state, then moves to Pass or Fail.
 * The main view is fully locked, and the upgrade data is requested from the state machine until it
 * arrives. The updater runs inside the Process handler of a modal processing view, which sets a
 * captured local that is read after the dialog closes. Any exception is logged, shown as a warning
 * and turned into Fail.
 */
using System;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.ApplicationUpdate;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.WinForms.Forms.Tools;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading
{
    public class UpgradingState : ApplicationWorkflow.ApplicationState
    {
        public static AppCommand Pass
            = new AppCommand("Pass", "UpgradingState");
 
        public static AppCommand Fail
            = new AppCommand("Fail", "UpgradingState");
 
        private readonly IApplicationUpdater _appUpdater;
        private readonly Func<ISplashView> _processingViewFactory;

        public UpgradingState(IConfiguration config, IMainView mainView, 
            IApplicationUpdater appUpdater, Func<ISplashView> processingViewFactory)
            : base(config, mainView)
        {
            _appUpdater = appUpdater;
            _processingViewFactory = processingViewFactory;
        }

        public override void OnEntry()
        {
            MainView.Lock(LockStatus.CompletelyLocked);
            UpdateApplication();
        }

        private void UpdateApplication()
        {
            try
            {
                // Each request may fill DataItem; the loop repeats the request until it is set and
                // does not continue while no upgrade data is supplied.
                while (DataItem == null)
                {
                    // another state is asking the state machine for information
                    // this state now must go get that information (the data)
                    RaiseRequestDataItem(StateDataDefinition.AssociationUpgrade);
                }

                bool passed = false;
                using (var processingView = _processingViewFactory())
                {
                    processingView.Text = "Downloading update";

                    // The handler is attached before ShowDialog so the view can call it while
                    // open; passed stays false if it never runs or Update returns false.
                    processingView.Process += delegate
                    {
                        // Perform the deployment
                        var update = DataItem.Value as AssociationUpgrade;
                        passed = _appUpdater.Update(update);
                    };

                    processingView.ShowDialog();
                }
                if (passed)
                {
                    RaiseStateChangeRequest(Pass);
                }
                else
                {
                    RaiseStateChangeRequest(Fail);
                }
            }
            catch (Exception ex)
            {
                FENROVAN.WinLABS.Common.Logging.Logger.Error(ex);

                MainView.SendWarningMessage("A problem occurred while trying to upgrade the application. Please try again later.");

                RaiseStateChangeRequest(Fail);
            }
        }
    }
}
