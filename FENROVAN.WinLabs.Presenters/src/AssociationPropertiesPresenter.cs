using System;
using System.Linq;
using Microsoft.VisualBasic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Entities.Roles;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Reflection;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Deployment;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Effects the behavior of the <see cref="IAssociationPropertiesView"/> user interface.
    /// </summary>
    public class AssociationPropertiesPresenter : SavingPresenter<AssociationPropertiesViewModel>
    {
        private const int PASSWORD_ENCRYPT_KEY = 17999;
        private const int FIRST_ENCRYPT_CHAR = 35;
        private const int LAST_ENCRYPT_CHAR = 123;
        private const int TOTAL_ENCRYPTED_CHARACTERS = LAST_ENCRYPT_CHAR - FIRST_ENCRYPT_CHAR + 1; //Add 1 to account for the character representing the last character

        private readonly IAssociationPropertiesBuilder _builder;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ILocalAssociationOfficialService _localAssociationOfficialService;
        private readonly IConfiguration _config;
        private readonly IDatabaseService _databaseService;
        private readonly Func<IAssociationOfficialSearchView> _searchOfficerFactory;
        private readonly Func<IAssociationSearchView> _associationSearchViewFactory;
        private bool _hasFenrovanAssociationNo;
        private bool _databaseNameChanged;        
        private bool _validateOfficers = true;


        /// <summary>
        /// Initializes a new instance of the <see cref="AssociationPropertiesPresenter" /> class.
        /// </summary>
        /// <param name="builder">Builds view models and entities for this presenter.</param>
        /// <param name="localAssociationService">Service that handles persistence of data for local associations.</param>
        /// <param name="config">Handles configuration for the application.</param>
        /// <param name="localAssociationOfficialService">Service that handles local association officials for the current association.</param>
        /// <param name="searchOfficerFactory">A factory for getting a search official view.</param>
        /// <param name="associationSearchViewFactory">The association search view factory.</param>
        /// <param name="databaseService">The database service.</param>
        /// <param name="applicationOptionService">The application option service.</param>
        public AssociationPropertiesPresenter(IAssociationPropertiesBuilder builder, ILocalAssociationService localAssociationService, IConfiguration config, ILocalAssociationOfficialService localAssociationOfficialService, Func<IAssociationOfficialSearchView> searchOfficerFactory, Func<IAssociationSearchView> associationSearchViewFactory, IDatabaseService databaseService, IApplicationOptionService applicationOptionService)
        {
            _builder = builder;
            _localAssociationService = localAssociationService;
            _config = config;
            _localAssociationOfficialService = localAssociationOfficialService;
            _searchOfficerFactory = searchOfficerFactory;
            _associationSearchViewFactory = associationSearchViewFactory;
            _databaseService = databaseService;
            _applicationOptionService = applicationOptionService;
        }

        /// <summary>
        /// Gets and sets the user interface of the properties view.
        /// </summary>
        public IAssociationPropertiesView View { get; set; }

        #region Binding

        /// <summary>
        /// Gets the view model bindings.
        /// </summary>
        /// <returns>Binds the association properties view model to the user interface view.</returns>
        protected override AssociationPropertiesViewModel GetViewModelBindings()
        {
            
            View.ZipCodeText.ZipCodeSelected += ZipCodeSelected;

            var viewModel = _builder.GetViewModel();

            if (viewModel.FENROVANAssociationNo.HasValue)
            {
                if (viewModel.FENROVANAssociationNo.Value >= 0)
                {
                    _hasFenrovanAssociationNo = true;
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns></returns>
        protected override IBindingValidatingView<AssociationPropertiesViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Validates the specified view model.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns></returns>
        protected override bool Validate(AssociationPropertiesViewModel viewModel)
        {
            var response = new ValidationResponse();

            if (_databaseNameChanged && _databaseService.GetDatabaseExists(viewModel.Name))
            {
                response.AddErrorMessage("A database by this name already exists");
                ShowValidations(response);
                return false;

                
            }
            if (IsNewAssociation())
            {
                return true;
            }
            var hasOfficialError = false;

            if (_validateOfficers)
            {
                var model = _builder.GetProperties(viewModel);
                var officialResponse = _localAssociationOfficialService.ValidateAssociation(model, DateTime.Today);
                response.AddResponse(officialResponse);
               
                if (!officialResponse.IsSuccessful)
                {
                    hasOfficialError = true;
                }
            }
            ShowValidations(response);


            if (hasOfficialError)
            {
                ShowOfficialSearchCore();
            }

            return response.IsSuccessful;
        }

        /// <summary>
        /// Saves the association properties view-model to an underlying entity.
        /// </summary>
        /// <param name="viewModel">The view-model to be saved.</param>
        /// <returns></returns>
        protected override BaseResponse SaveViewModel(AssociationPropertiesViewModel viewModel)
        {
            var model = _builder.GetProperties(viewModel);

            var response = _localAssociationService.SaveProperties(model);

            if (response.IsSuccessful)
            {
                View.MainView.Title = model.AssociationName;

                var isTest = View.MainView.IsTestMode(_localAssociationService.GetAssociation());

                View.MainView.SetTitleText(isTest);
            }

            return response;
        }

        /// <summary>
        /// Called when activated.
        /// </summary>
        public void Activated()
        {
            var name = _config.LocalAssociationName;

            View.MainView.Title = name;

            View.MainView.SubTitle = View.Title;
        }

        /// <summary>
        /// Called when view is closed.
        /// </summary>
        public void Closed()
        {
            View.MainView.Title = "";

            if (!IsNewAssociation())
            {
                View.MainView.ApplicationStateMachine.Validate();
            }
        }

        /// <summary>
        /// Shows the zip view.
        /// </summary>
        /// <param name="searchView">The search view.</param>
        public void ShowZip(IZipCodeSearchView searchView)
        {
            searchView.Title = "Select Zip Code";

            searchView.IsSelectable = true;

            searchView.ItemSelected += (sender, args) =>
                                           {
                                               var viewModel = View.BindingView.GetBoundViewModel();

                                               viewModel.City = args.City;
                                               viewModel.State = args.State;
                                               viewModel.Country = args.Country;
                                               viewModel.ZipCode = args.Code;

                                               View.BindingView.Bind(viewModel);
                                           };

            searchView.ShowDialog(View);
        }

        /// <summary>
        /// Shows the FENROVAN search.
        /// </summary>
        /// <param name="getInputFromUser">The get input from user.</param>
        public void ShowFenrovanSearch(IGetInputFromUser getInputFromUser)
        {


            using (var view = _associationSearchViewFactory())
            {
                view.ShowImportButton = true;
                view.Title = "Select FENROVAN Association";
                if (_hasFenrovanAssociationNo == false && _config.IsAdmin)
                {
                    view.AllowSelect = true;
                    view.ItemSelected += (sender, args) => ImportAssociationData(getInputFromUser,args);
                }
                else
                {
                    view.AllowSelect = false;
                }

                view.ShowDialog(View);
            }
        }

        private void ImportAssociationData(IGetInputFromUser getInputFromUser, IdNameEventArgs args )
        {
            var selection = args.Entity as Association;

            if (selection != null)
            {
                getInputFromUser.Caption = "Enter Activation Key";
                getInputFromUser.Message = "Please type your activation key.  The activation key should be provided by FENROVAN and is also used for ordering supplies.";
                getInputFromUser.ShowDialog(View);
                if (getInputFromUser.DialogResultView==DialogResultView.OK)
                {
                    if (IsPasswordCorrect(selection.Password, getInputFromUser.Input.Trim()))
                    {

                        _localAssociationService.UpdatePropertiesFrom(selection);
                        var viewModel = _builder.GetViewModel();
                        View.BindingView.Bind(viewModel);
                    }
                    else
                    {
                        View.SendMessage("Incorrect password");
                    }
                }
            }
 
      
        }


        private bool IsPasswordCorrect(string correctPassword, string enteredPassword)
        {

            bool isOkPassword = false;
            var hashedPassword = Encrypt(enteredPassword, PASSWORD_ENCRYPT_KEY);

            if (hashedPassword == correctPassword)
            {
                isOkPassword = true;
            }
            else
            {
                isOkPassword = false;
            }

            return isOkPassword;

           



        }

        private string Encrypt(string sUnencryptedString, long lEncryptionKey)
        {
            string sEncryptedString = null;
            char chCurrentCharacter;
            char chEncryptedCharacter;
            int iASCII = 0;
            VBMath.Rnd(-1);
            VBMath.Randomize(lEncryptionKey == 0 ? 65027 : lEncryptionKey); //Prevent value cycling
            for (int i = 0; i <= Strings.Len(sUnencryptedString) - 1; i++)
            {
                chCurrentCharacter = sUnencryptedString[i];
                iASCII = Strings.Asc(chCurrentCharacter);
                if (iASCII >= FIRST_ENCRYPT_CHAR & iASCII <= LAST_ENCRYPT_CHAR)
                {
                    long lReplaceValue = iASCII - FIRST_ENCRYPT_CHAR + Convert.ToInt64(VBMath.Rnd() * TOTAL_ENCRYPTED_CHARACTERS);
                    int iChar2 = (int) lReplaceValue;
                    chEncryptedCharacter = Strings.Chr((iChar2 % TOTAL_ENCRYPTED_CHARACTERS) + FIRST_ENCRYPT_CHAR);
                }
                else
                {
                    chEncryptedCharacter = chCurrentCharacter;
                }
                sEncryptedString = sEncryptedString + chEncryptedCharacter;
            }
            return sEncryptedString;
        }

        #endregion

        #region Officials

        /// <summary>
        /// Shows the official search.
        /// </summary>
        public void ShowOfficialSearch()
        {
            _validateOfficers = false;
            try
            {
                if (Save())
                {
                    ShowOfficialSearchCore();
                }
            }
            finally
            {
                _validateOfficers = true;
            }
        }

        /// <summary>
        /// Shows the official search core.
        /// </summary>
        private void ShowOfficialSearchCore()
        {
            using (var searchView = _searchOfficerFactory())
            {
                searchView.ShowDialog(View);
            }

            var viewModel = View.BindingView.GetBoundViewModel();

            viewModel.Cosigners = _builder.GetCosigners();
        }

        /// <summary>
        /// Determines whether [is official list valid on close].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is official list valid on close]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsOfficalListValidOnClose()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            var model = _builder.GetProperties(viewModel);

            var response = _localAssociationOfficialService.ValidateAssociation(model, DateTime.Today);

            if (!response.IsSuccessful)
            {
                ShowValidations(response);
            }

            return response.IsSuccessful;
        }


        /// <summary>
        /// Renames the database.
        /// </summary>
        /// <param name="newName">the new db name</param>
        public void RenameDataBase(string newName)
        {
            _databaseService.RenameDataBase(newName);


        }

        /// <summary>
        /// Retrieves the indicator for a test database.
        /// </summary>
        /// <returns></returns>
        public bool GetTestDB()
        {
           var viewModel = View.BindingView.GetBoundViewModel();
            return viewModel.TestDatabaseFlag;
        }
        #endregion
        #region Private Methods

        private void ZipCodeSelected(object sender, ZipCodeEventArgs args)
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            viewModel.ZipCode = args.Code;
            viewModel.City = args.City;
            viewModel.State = args.State;
            viewModel.Country = args.Country;

            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Saves the association properties with for the possibility to have a changed association name that warrants the renaming of database.
        /// </summary>
        /// <param name="associationNameChanged">Indicator whether the association name for the configuration was changed or not.</param>
        /// <returns></returns>
        public bool SaveWithAssociationName(bool associationNameChanged)
        {
            _databaseNameChanged = associationNameChanged;

            return Save();
        }

        /// <summary>
        /// Checks whether the association is new by checking access control
        /// and data availability
        /// </summary>
        /// <returns></returns>
        public bool IsNewAssociation()
        {
            if (_config.IsAdmin && _localAssociationService.IsNewAssociation())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the new association name is valid
        /// </summary>
        /// <param name="newAssociationName">The new name for the association</param>
        /// <returns></returns>
        public bool IsValidAssociationName(string newAssociationName)
        {
           return _localAssociationService.IsValidAssociationName(newAssociationName);
        }
        #endregion

    }
}
