/*
 * Upgrades the database of the first association known to the database service while a splash view
 * is shown, then passes the workflow on or closes the association. Update runs as the view's
 * Process handler and leaves its result in _updatePassed, which OnEntry checks after ShowDialog
 * returns. On failure a message is sent and the association is closed. An exception is logged and
 * also closes the association, and neither path raises a state change.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Upgrading
{
    public class UpgradingDatabaseState : ApplicationState
    {
        private readonly ISqlServerService _sqlServerService;
        private readonly Func<ISplashView> _processingViewFactory;
        private readonly IDatabaseService _databaseService;

        public static AppCommand Pass = new AppCommand("Pass", nameof(UpgradingDatabaseState));

        private bool _updatePassed;

        public UpgradingDatabaseState(IConfiguration config, IMainView mainView, ISqlServerService sqlServerService, Func<ISplashView> processingViewFactory, IDatabaseService databaseService)
            : base(config, mainView)
        {
            _sqlServerService = sqlServerService;
            _processingViewFactory = processingViewFactory;
            _databaseService = databaseService;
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

                    // Stays false from construction if Process was never raised, which takes the
                    // failure branch.
                    if (_updatePassed)
                    {
                        RaiseStateChangeRequest(Pass);

                    }
                    else
                    {
                        MainView.SendMessage(string.Format("Please contact WinLABS support. Association {0} was not able to be updated", _associationName));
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

        private string _associationName = "";

        private void Update()
        {
            RaiseRequestDataItem(StateDataDefinition.AssociationName);
            var associations = _databaseService.Get();

            // The name handed to UpdateDatabase comes from the first association returned, not
            // from the requested data item; with no associations there is nothing to upgrade and
            // the update counts as passed.
            var association = associations.FirstOrDefault();
            if (association != null)
            {
                _updatePassed = _sqlServerService.UpdateDatabase(association.Name);
                return;
            }
            _updatePassed = true;
        }
    }
}
