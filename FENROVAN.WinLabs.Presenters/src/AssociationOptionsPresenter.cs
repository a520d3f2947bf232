using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Implements the <see cref="SavingPresenter{AssociationOptionsViewModel}"/> for editing association options.
    /// </summary>
    public class AssociationOptionsPresenter : SavingPresenter<AssociationOptionsViewModel>
    {
        private readonly IAssociationOptionsBuilder _builder;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssociationOptionsPresenter"/> class with an <see cref="IAssociationOptionsBuilder"/>, <see cref="ILocalAssociationService"/>, <see cref="IApplicationOptionService"/>, and <see cref="IConfiguration"/>
        /// </summary>
        /// <param name="builder">Has responsibility for constructing a properties view model objects.</param><param name="localAssociationService">Provides access to the underlying datastore for association objects.</param><param name="applicationOptionService">Provides access to the underlying datastore for application option objects.</param><param name="configuration">Handles configuration for the application.</param>
        public AssociationOptionsPresenter(IAssociationOptionsBuilder builder, ILocalAssociationService localAssociationService, IApplicationOptionService applicationOptionService, IConfiguration configuration)
        {
            _builder = builder;
            _localAssociationService = localAssociationService;
            _applicationOptionService = applicationOptionService;
            _configuration = configuration;
        }

        /// <summary>
        /// Gets and sets the view associated with this presenter.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public IAssociationOptionsView View { get; set; }

        /// <summary>
        /// Loads the model into the view model
        /// </summary>
        public override void Load()
        {
            // The main view titles are set before the base load runs.
            SetMainText();
            
            base.Load();
        }

        /// <summary>
        /// Gets the view model bindings.
        /// </summary>
        /// <returns>Binds the association properties view model to the user interface view.</returns>
        protected override AssociationOptionsViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns></returns>
        protected override IBindingValidatingView<AssociationOptionsViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Saves the view model.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns></returns>
        protected override BaseResponse SaveViewModel(AssociationOptionsViewModel viewModel)
        {
            // The options model and the application option are both built from the same view model
            // and are saved separately.
            var model = _builder.GetOptions(viewModel);

            // The Id that SaveOptions returns is written back onto the options model.
            model.Id = _localAssociationService.SaveOptions(model);

            var applicationOption = _builder.GetApplicationOption(viewModel);

            // The response returned to the caller comes only from this save; by now the options
            // have already been handed to SaveOptions.
            var response = _applicationOptionService.Save(applicationOption);

            // The view closes only when the application option save succeeds, so a failed save
            // leaves it open with the user's edits still in place.
            if (response.IsSuccessful)
            {
                View.Close();
            }

            return response;
        }

        /// <summary>
        /// Called when [activated].
        /// </summary>
        public void Activated()
        {
            // This sets the title and subtitle again whenever the view is activated, because
            // Closed clears the subtitle.
            SetMainText();
        }

        /// <summary>
        /// Called when [closed].
        /// </summary>
        public void Closed()
        {
            // Only the subtitle is cleared, so the title still shows the local association name.
            View.MainView.SubTitle = "";
        }

        /// <summary>
        /// Sets the main text.
        /// </summary>
        private void SetMainText()
        {
            View.MainView.Title = _configuration.LocalAssociationName;

            // The subtitle shows this view's own title beneath the association name.
            View.MainView.SubTitle = View.Title;
        }
    }
}
