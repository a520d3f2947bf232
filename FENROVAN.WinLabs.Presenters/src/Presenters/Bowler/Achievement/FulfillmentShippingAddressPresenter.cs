/*
 * Edits the shipping address on a bowler achievement and saves it through the achievement service.
 * Address fields are filled from a zip code, chosen either through the view's zip code control or
 * through a separate search dialog, and both paths write the same four national fields and then
 * rebind. A successful save raises ItemSaved with the achievement and closes the view. A failed
 * save returns the response and leaves the view open.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;

namespace FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement
{
    public class FulfillmentShippingAddressPresenter : SavingPresenter<FulfillmentShippingAddressViewModel>
    {
        private readonly IFulfillmentShippingAddressBuilder _builder;
        private readonly IBowlerAchievementService _bowlerAchievementService;

        public FulfillmentShippingAddressPresenter(
            IFulfillmentShippingAddressBuilder builder,
            IBowlerAchievementService bowlerAchievementService)
        {
            _builder = builder;
            _bowlerAchievementService = bowlerAchievementService;
        }

        public IFulfillmentShippingAddressView View { get; set; }

        protected override FulfillmentShippingAddressViewModel GetViewModelBindings()
        {
            // The zip control is hooked up before the model is built, so a pick made once the form
            // is shown updates the bound model. Each call to this method adds the handler again.
            View.ZipCodeText.ZipCodeSelected += ZipCodeSelected;
            return _builder.GetViewModel(View.BowlerAchievement);
        }

        protected override IBindingValidatingView<FulfillmentShippingAddressViewModel> GetView()
        {
            return View;
        }

        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(FulfillmentShippingAddressViewModel viewModel)
        {
            // The builder turns the edited model back into the achievement entity that gets saved.
            var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);

            var response = _bowlerAchievementService.Save(bowlerAchievement);

            if (response.IsSuccessful)
            {
                // Copies the handler to a local before the null check and the call.
                var handler = View.ItemSaved;
                if (handler != null)
                {
                    handler(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                }
                // Closes only after listeners have been told, and only on success, so a failed
                // save stays open for correction.
                View.Close();
            }
            return response;
        }

        /// <summary>
        /// Fills the national address fields, the ones that are saved, from the picked zip code and
        /// rebinds so the controls show them.
        /// </summary>
        private void ZipCodeSelected(object sender, ZipCodeEventArgs args)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel.NationalZip = args.Code;
            viewModel.NationalCity = args.City;
            viewModel.NationalState = args.State;
            viewModel.NationalCountry = args.Country;
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The search dialog must be selectable so a pick raises ItemSelected. The handler is
        /// attached before the modal ShowDialog, so it is in place when the user picks a zip code.
        /// It reads the current bound model at pick time, so edits made before the search are kept.
        /// </summary>
        public void GetZipCode(IZipCodeSearchView searchView)
        {
            searchView.Title = "Select Zip Code";
            searchView.IsSelectable = true;
            searchView.ItemSelected += (sender, args) =>
                                           {
                                               var viewModel = View.BindingView.GetBoundViewModel();

                                               viewModel.NationalCity = args.City;
                                               viewModel.NationalState = args.State;
                                               viewModel.NationalCountry = args.Country;
                                               viewModel.NationalZip = args.Code;
                                               View.BindingView.Bind(viewModel);
                                           };
            searchView.ShowDialog(View);
        }
    }
}
