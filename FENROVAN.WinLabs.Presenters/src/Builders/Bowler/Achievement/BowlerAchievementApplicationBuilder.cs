/*
 * Fills the application panel for a bowler achievement and copies its editable fields back. Both
 * GetViewModel overloads end in the view-model overload. It reads dates, notes and reasons off the
 * achievement held on the view model and asks the application service for the status and the
 * reopen rule. It then works out which action buttons are enabled and asks the validation service
 * whether the current local association may edit. GetBowlerAchievement writes the editable fields
 * back onto that same achievement instance.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class BowlerAchievementApplicationBuilder : ViewModelBuilder, IBowlerAchievementApplicationBuilder
    {
        private readonly IBowlerAchievementApplicationService _applicationService;
        private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;

        public BowlerAchievementApplicationBuilder(IBowlerAchievementApplicationService applicationService, ILocalAssociationService localAssociationService, IBowlerAchievementValidationService bowlerAchievementValidationService)
        {
            _applicationService = applicationService;
            _bowlerAchievementValidationService = bowlerAchievementValidationService;
            // _localAssociationService is not declared in this class, so it is the inherited
            // field; GetViewModel reads it to get the current local association.
            _localAssociationService = localAssociationService;
        }

        public BowlerAchievementApplicationViewModel GetViewModel(BowlerAchievement bowlerAchievement)
        {
            var viewModel = new BowlerAchievementApplicationViewModel();
            viewModel.BowlerAchievement = bowlerAchievement;
            // The entity overload only seeds the achievement and its Id; the rest of the work is
            // shared with the view-model overload.
            viewModel.BowlerAchievementId = bowlerAchievement.Id;
            return GetViewModel(viewModel);
        }

        public BowlerAchievementApplicationViewModel GetViewModel(BowlerAchievementApplicationViewModel viewModel)
        {
            // The view model must already hold an achievement, because every later step reads from
            // it.
            BowlerAchievement bowlerAchievement = viewModel.BowlerAchievement;

            viewModel.ApplicationStatus = _applicationService.GetApplicationStatus(bowlerAchievement);
            viewModel.AchievementInvalidReasons = bowlerAchievement.AchievementInvalidReasons;
            viewModel.DateTransmitted = bowlerAchievement.DateSubmitted;
            viewModel.FollowUpNotes = bowlerAchievement.FollowUpNotes;
            // An incomplete application may be closed, and in that case the reopen flag is left as
            // it was. Otherwise reopening needs both the service's approval and a closed
            // application. For example, a closed application that the service refuses ends with
            // the reopen flag false.
            if (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Incomplete)
            {
                viewModel.IsCloseIncompleteEnabled = true;
            }
            else if (_applicationService.CanBeReopened(bowlerAchievement) && bowlerAchievement.ApplicationClosed)
            {
                viewModel.IsReopenAppliacationEnabled = true;
            }
            else
            {
                viewModel.IsReopenAppliacationEnabled = false;
            }

            viewModel.IsLocalCopyOnly = bowlerAchievement.LocalCopyOnly;
            viewModel.NationalAwardDateAccepted = bowlerAchievement.NationalAwardDateAccepted;
            viewModel.NationalAwardDateFulfilled = bowlerAchievement.NationalAwardDateFulfilled;
            viewModel.NationalAwardDateReceivedAtLocal = bowlerAchievement.NationalAwardDateReceivedAtLocal;
            viewModel.LocalAwardDateFulfilled = bowlerAchievement.LocalAwardDateFulfilled;
            viewModel.NationalAwardNotAcceptedReasons = bowlerAchievement.NationalAwardNotAcceptedReasons;
            viewModel.RulesViolated = bowlerAchievement.RulesViolated;

            // The flag is reset first and raised only when the national award has a fulfilled date
            // and was fulfilled locally.
            viewModel.IsRefulfillNationalAwardEnabled = false;
            if (bowlerAchievement.NationalAwardDateFulfilled != null 
                && bowlerAchievement.NationalFulfilledByChoice ==  AwardFulfillmentChoices.Local)
            {
                viewModel.IsRefulfillNationalAwardEnabled = true;
            }

            viewModel.IsRefulfillLocalAwardEnabled = false;
            // LocalAward is tested for null before its FulfilledByChoice is read; the && stops
            // early, so a missing local award just leaves the flag false.
            if (bowlerAchievement.LocalAwardDateFulfilled != null
                && bowlerAchievement.LocalAward != null
                && bowlerAchievement.LocalAward.FulfilledByChoice == AwardFulfillmentChoices.Local)
            {
                viewModel.IsRefulfillLocalAwardEnabled = true;
            }

            // The local association is loaded before CanEdit because the edit check takes it as an
            // argument.
            viewModel.LocalAssociation = _localAssociationService.GetAssociation();
            viewModel.CanEdit = _bowlerAchievementValidationService.CanEdit(viewModel.BowlerAchievement, viewModel.LocalAssociation);

            return viewModel;
        }

        public BowlerAchievement GetBowlerAchievement(BowlerAchievementApplicationViewModel viewModel)
        {
            // The achievement is changed in place and the same instance returned. Status, invalid
            // reasons, transmitted date and not-accepted reasons are only displayed and are not
            // written back.
            var bowlerAchievement = viewModel.BowlerAchievement;
            bowlerAchievement.FollowUpNotes = viewModel.FollowUpNotes;
            bowlerAchievement.LocalAwardDateFulfilled = viewModel.LocalAwardDateFulfilled;
            bowlerAchievement.LocalCopyOnly = viewModel.IsLocalCopyOnly;
            bowlerAchievement.NationalAwardDateAccepted = viewModel.NationalAwardDateAccepted;
            bowlerAchievement.NationalAwardDateFulfilled = viewModel.NationalAwardDateFulfilled;
            bowlerAchievement.NationalAwardDateReceivedAtLocal = viewModel.NationalAwardDateReceivedAtLocal;
            bowlerAchievement.RulesViolated = viewModel.RulesViolated;

            return bowlerAchievement;
        }
    }
}
