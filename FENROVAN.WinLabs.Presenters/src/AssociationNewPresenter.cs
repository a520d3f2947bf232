/*
 * Creates a new association database from the name bound in the dialog. Create closes child
 * windows, restores the database from a backup, and points both the configuration's active
 * connection string and the configuration manager at it. It then sets up the association record,
 * its data-file options and folders, and its youth traveling centers. Finally it closes the dialog
 * and switches the main window to the new association. The two public checks let the view test a
 * name for existence and validity before calling Create.
 */
using System;
using System.Data.SqlClient;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class AssociationNewPresenter : BindingBasePresenter<AssociationNewViewModel>
    {
        private readonly IConfiguration _config;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IDatabaseService _databaseService;
        private readonly IUSBCConfigurationManager _configurationManager;
        private readonly IDataFileService _accessDataFolderService;

        public AssociationNewPresenter(
            IConfiguration config,
            ILocalAssociationService localAssociationService, 
            IDatabaseService databaseService, 
            IUSBCConfigurationManager configurationManager,
            IDataFileService accessDataFolderService)
        {
            _config = config;
            _localAssociationService = localAssociationService;
            _databaseService = databaseService;
            _configurationManager = configurationManager;
            _accessDataFolderService = accessDataFolderService;
        }  

        public IAssociationNewView View { get; set; }

        protected override AssociationNewViewModel GetViewModelBindings()
        {
            // Starts from an empty view model, so nothing is preloaded into the dialog.
            return new AssociationNewViewModel();
        }

        protected override IBindingValidatingView<AssociationNewViewModel> GetView()
        {
            return View;
        }
        /// <summary>
        /// Checks the name exactly as bound, without the trimming that Create applies.
        /// </summary>
        public bool IsAssociationAlreadyExists()
        {
            AssociationNewViewModel viewModel = View.BindingView.GetBoundViewModel();
            return _databaseService.GetDatabaseExists(viewModel.Name);            
        }

        public void Create()
        {
            bool okToClose = View.MainView.CloseChildren(null);
            if (!okToClose)
            {
                return;
            }      

            AssociationNewViewModel viewModel = View.BindingView.GetBoundViewModel();

            // Null, empty and whitespace-only names return without any change; for example "  "
            // passes this first check, trims to "" and stops at the second.
            if (String.IsNullOrEmpty(viewModel.Name))
            {
                return;
            }

            string newDatabaseName = viewModel.Name.Trim();

            if (String.IsNullOrEmpty(newDatabaseName))
            {
                return;
            }

            _databaseService.DeployDatabaseFromBackup(newDatabaseName);

            // Create Database from Backup
            SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder(_config.BaseConnectionString);
            connectionString.InitialCatalog = viewModel.Name;
            _config.ActiveConnectionString = connectionString.ToString();

            _configurationManager.ChangeActiveConnection(newDatabaseName, _config);
            // These services are retrieved only after the active connection has been switched to
            // the new database.
            ILocalAssociationService localAssociationService = ServiceLocator.Retrieve<ILocalAssociationService>();            
            localAssociationService.CreateNewAssociation(viewModel.Name);

            IApplicationOptionService optionService = ServiceLocator.Retrieve<IApplicationOptionService>();
            ApplicationOption applicationOption = optionService.GetOption();

            IDataFileService dataFileService = ServiceLocator.Retrieve<IDataFileService>();
            applicationOption.LocationOfDataFiles = dataFileService.GetLocationOfDataFiles(applicationOption.LocationOfDataFiles);
            // The data-file location is resolved from the stored value first, and the options are
            // then saved with validation turned off.
            optionService.SkipValidation = true;
            optionService.Save(applicationOption);
            // Folders are created from the same option object that was just saved, so they match
            // the stored location.
            _accessDataFolderService.CreateDataFolders(applicationOption);
                        
            CenterService centerService = ServiceLocator.Retrieve<CenterService>();
            centerService.CreateYouthTravelingCenters();

            View.Close();

            // Order: close the current association, show the new one, move the state machine to
            // the loaded state, then open the association's properties.
            View.MainView.ApplicationStateMachine.CloseAssociation();            
            View.MainView.ShowAssociation(viewModel.Name);
            View.MainView.ApplicationStateMachine.MoveToAssociationLoaded();
            View.MainView.ShowAssociationProperties();
        }

        public bool IsValidAssociationName(string dbName)
        {
           return _localAssociationService.IsValidAssociationName(dbName);
        }
    }
}
