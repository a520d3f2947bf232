/*
 * Moves a bowler achievement's national mail-to address between the entity and a fulfillment
 * shipping address view model. GetViewModel wraps the achievement and fills the country and state
 * choices through the base builder. When the send-to choice is Other it returns an enabled, blank
 * form; otherwise it copies the stored address in and sets read-only from the validation service.
 * GetBowlerAchievement writes the form's seven address fields back onto the same achievement
 * instance that the view model holds.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class FulfillmentShippingAddressBuilder : ViewModelBuilder, IFulfillmentShippingAddressBuilder
    {
        public FulfillmentShippingAddressBuilder(ILookupService lookupService,
                            ILocalAssociationService localAssociationService,
                            IBowlerAchievementValidationService bowlerAchievementValidationService)
            : base(lookupService, localAssociationService)
        {
            _bowlerAchievementValidationService = bowlerAchievementValidationService;
            
        }
        private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;

        public FulfillmentShippingAddressViewModel GetViewModel(BowlerAchievement bowlerAchievement)
        {
            FulfillmentShippingAddressViewModel viewModel = new FulfillmentShippingAddressViewModel();
            viewModel.BowlerAchievement = bowlerAchievement;
            // Runs before the Other check, so the choice lists are set up in both cases. At this
            // point the state and country passed in are still the new view model's initial values.
            SetUpCountryStates(viewModel, viewModel.NationalState, viewModel.NationalCountry, "Select State", "Select Country");

            // With Other, the form starts empty and editable: no address is copied, and
            // LocalAssociation and IsReadOnly keep their defaults.
            if (bowlerAchievement.NationalSendToChoice == NationalSendTo.Other)
            {
                viewModel.IsEnabled = true;
                return viewModel;
            }

            viewModel.NationalName = bowlerAchievement.NationalMailToName;
            viewModel.NationalAddress1 = bowlerAchievement.NationalMailToAddress1;
            viewModel.NationalAddress2 = bowlerAchievement.NationalMailToAddress2;
            viewModel.NationalCity = bowlerAchievement.NationalMailToCity;
            viewModel.NationalState = bowlerAchievement.NationalMailToState;
            viewModel.NationalZip = bowlerAchievement.NationalMailToZip;
            viewModel.NationalCountry = bowlerAchievement.NationalMailToCountry;
            viewModel.LocalAssociation = _localAssociationService.GetAssociation();
            // Read-only is the inverse of CanEdit for this achievement and the current local
            // association fetched just above.
            viewModel.IsReadOnly = !_bowlerAchievementValidationService.CanEdit(viewModel.BowlerAchievement, viewModel.LocalAssociation);
            return viewModel;
        }

        /// <summary>
        /// Changes and returns the achievement held by the view model rather than a new instance,
        /// so anyone holding that reference sees the new address.
        /// </summary>
        public BowlerAchievement GetBowlerAchievement(FulfillmentShippingAddressViewModel viewModel)
        {
            BowlerAchievement achievement = viewModel.BowlerAchievement;
            ClearAddresses(achievement);

            achievement.NationalMailToName = viewModel.NationalName;
            achievement.NationalMailToAddress1 = viewModel.NationalAddress1;
            achievement.NationalMailToAddress2 = viewModel.NationalAddress2;
            achievement.NationalMailToCity = viewModel.NationalCity;
            achievement.NationalMailToState = viewModel.NationalState;
            achievement.NationalMailToZip = viewModel.NationalZip;
            achievement.NationalMailToCountry = viewModel.NationalCountry;
            return achievement;
        }

        /// <summary>
        /// Sets each of the seven mail-to fields to an empty string; GetBowlerAchievement then
        /// assigns all seven from the view model.
        /// </summary>
        private void ClearAddresses(BowlerAchievement bowlerAchievement)
        {
            bowlerAchievement.NationalMailToName = "";
            bowlerAchievement.NationalMailToAddress1 = "";
            bowlerAchievement.NationalMailToAddress2 = "";
            bowlerAchievement.NationalMailToCity = "";
            bowlerAchievement.NationalMailToState = "";
            bowlerAchievement.NationalMailToZip = "";
            bowlerAchievement.NationalMailToCountry = "";
        }
    }
}
