/*
 * Upgrades the database of the association being loaded while a splash view is shown, then either
 * passes the workflow on or closes the association. Update is attached to the view's Process event
 * and records its outcome in _updatePassed, which OnEntry reads once ShowDialog returns. Success
 * raises Pass, and failure shows a warning naming the association and closes it. Any exception is
 * logged before the association is closed, and no state change is raised.
 */
using System;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading
{
    public class UpgradingDatabaseForLoadingState : ApplicationState
    {
        private readonly ISqlServerService _sqlServerService;
        private readonly Func<ISplashView> _processingViewFactory;

        public static AppCommand Pass = new AppCommand("Pass", nameof(UpgradingDatabaseForLoadingState));

        /// <summary>
        /// Set only in the constructor and in Update, so it stays false if the view never raises
        /// Process.
        /// </summary>
        private bool _updatePassed;

        public UpgradingDatabaseForLoadingState(IConfiguration config, IMainView mainView, ISqlServerService sqlServerService, Func<ISplashView> processingViewFactory)
            : base(config, mainView)
        {
            _sqlServerService = sqlServerService;
            _processingViewFactory = processingViewFactory;
            _updatePassed = false;
        }


        public override void OnEntry()
        {
            try
            {
                using (var splashView = _processingViewFactory())
                {
                    splashView.Text = "Updating database";
                    splashView.Process += Update;
                    splashView.ShowDialog();

                    if (_updatePassed)
                    {
                        RaiseStateChangeRequest(Pass);
                        
                    }
                    else
                    {
                        MainView.SendWarningMessage(string.Format("Please contact WinLABS support. Association {0} was not able to be updated", _associationName));
                        MainView.ApplicationStateMachine.CloseAssociation();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                MainView.ApplicationStateMachine.CloseAssociation();
            }
        }

        /// <summary>
        /// Filled by Update and used in the failure warning; it is null if Update never read a
        /// name.
        /// </summary>
        private string _associationName;

        private void Update()
        {
            RaiseRequestDataItem(StateDataDefinition.AssociationName);
            if (DataItem != null && DataItem.Value != null)
            {
                _associationName = DataItem.Value.ToString();
                if (!string.IsNullOrEmpty(_associationName))
                {
                    _updatePassed = _sqlServerService.UpdateDatabase(_associationName);
                    return;
                }
            }
            // A missing or empty name means there is nothing to upgrade, so it counts as passed.
            _updatePassed = true;
        }
    }
}
