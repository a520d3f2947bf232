/*
 * Runs a fixed chain of checks on a bowler detail view model and returns false at the first one
 * that fails, so later checks and prompts are skipped. The order is: the inactive-league
 * activation rule, the deactivation confirmation, the youth confirmation, building the bowler and
 * validating it with the participant service, and finally the games, pins and average check. Each
 * check reports to the user through the passed view, as a warning, a plain message or a yes/no
 * question. Two of the checks also write IsActive back onto the view model when they block.
 */
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class BowlerDetailValidator : IBowlerDetailValidator
    {
        private readonly IBowlerDetailBuilder _builder;
        private readonly IPersonService _personService;
        private readonly IOBParticipantService _participantService;
        private readonly IBowlerAverageService _averageService;
        private readonly IBowlerAverageValidationService _averageValidationService;
        private readonly IBowlerMembershipService _bowlerMembershipService;

        public BowlerDetailValidator(IBowlerDetailBuilder builder, IPersonService personService, IOBParticipantService participantService, IBowlerAverageService averageService, IBowlerMembershipService bowlerMembershipService, IBowlerAverageValidationService averageValidationService)
        {
            _builder = builder;
            _personService = personService;
            _participantService = participantService;
            _averageService = averageService;
            _bowlerMembershipService = bowlerMembershipService;
            _averageValidationService = averageValidationService;
        }

        /// <summary>
        /// Returns true only when all five checks pass. Because CanActivateUser runs first and sets
        /// IsActive to false when it blocks, the deactivation prompt cannot appear in that same
        /// call.
        /// </summary>
        public bool Validatate(ViewModels.BowlerDetailViewModel detailModel, IBaseView view)
        {
            _participantService.Get(detailModel.Id);

            if (!CanActivateUser(detailModel, view))
            {
                return false;
            }

            if (!ContinueIfDeactivating(detailModel, view))
            {
                return false;
            }

            if (!ContinueIfAddingYouth(detailModel, view))
            {
                return false;
            }

            if (!ValidateBowler(detailModel, view))
            {
                return false;
            }

            if (!ValidateAverage(detailModel, view))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// A null league passes this check. The null case is reported later by ValidateBowler, but
        /// only if the builder then returns no bowler.
        /// </summary>
        private bool CanActivateUser(ViewModels.BowlerDetailViewModel detailModel, IBaseView view)
        {
            if (detailModel.IsActive == true && detailModel.League != null && !detailModel.League.Active)
            {
                view.SendWarningMessage("You cannot activate bowlers in an inactive league.");
                // Sets the flag back so the model no longer asks for activation in the inactive
                // league.
                detailModel.IsActive = false;
                return false;
            }

            return true;
        }

        private bool ValidateAverage(ViewModels.BowlerDetailViewModel detailModel, IBaseView view)
        {
            // A missing Games or Average value is sent to the service as 0, while Pins is passed
            // as it is. The service's own message is shown as a plain message, not as a warning.
            var isValid = _averageValidationService.ValidateAverage(detailModel.Games.GetValueOrDefault(),detailModel.Pins,detailModel.Average.GetValueOrDefault());
            if(isValid.HasValidationError)
            {
                view.SendMessage(isValid.ValidationMessage);
                return false;
            }

            return true;
        }

        private bool ValidateBowler(ViewModels.BowlerDetailViewModel detailModel, IBaseView view)
        {
            // A null bowler from the builder means nothing can be saved. A missing league gets its
            // own message, and any other cause gets the generic "Unable to save".
            var bowler = _builder.GetBowler(detailModel);

            if (bowler == null)
            {
                if (detailModel.League == null)
                {
                    view.SendWarningMessage("A bowler must have a valid league to be saved");
                    return false;
                }

                view.SendWarningMessage("Unable to save");

                return false;
            }

            var participantResponse = _participantService.Validate(bowler);

            if (participantResponse.HasValidationError)
            {
                view.SendMessage(participantResponse.ValidationMessage);
                return false;
            }

            return true;
        }

        private bool ContinueIfAddingYouth(ViewModels.BowlerDetailViewModel detailModel, IBaseView view)
        {
            // The age is computed as of today's date. An age of 0 returns true straight away, so
            // the youth prompt is skipped entirely.
            var age = _personService.CalculateAge(detailModel.Person, System.DateTime.Today);
            if (age == 0)
            {
                return true;
            }

            if (!AgeCategories.IsAdultAge(age))
            {
                var participantGuid = detailModel.OBParticipant;
                // The prompt is considered only when no participant is attached or the attached
                // one has Id 0. A youth who already has a participant record passes without a
                // question.
                if (participantGuid == null || participantGuid.Id == 0)
                {
                    var memberships = _bowlerMembershipService.GetByPersonId(detailModel.PersonId);

                    // One membership with an adult product is enough to skip the question. A
                    // person with no memberships at all is always asked.
                    if (!memberships.Any(x => x.MembershipProduct.IsAdult))
                    {
                        string question = "You are about to add a bowler to this league that is under 18.  All Youth should be processed through Youth On-Line processing and not through WinLABS unless they are purchasing an Adult Membership. Are you sure you want to process this bowler?";

                        bool isApproved = view.AskYesNoQuestion(question);

                        if (!isApproved)
                        {
                            // Declining stops the save, and the view model is left unchanged.
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private static bool ContinueIfDeactivating(ViewModels.BowlerDetailViewModel detailModel, IBaseView view)
        {
            var participantGuid = detailModel.OBParticipant;
            // With no participant attached, deactivation goes ahead without any confirmation.
            if (participantGuid != null)
            {
                // Asks only for an existing bowler, active when loaded, being switched to inactive.
                // Declining restores IsActive to true.
                if (detailModel.Id > 0 && detailModel.OriginalIsActive && !detailModel.IsActive)
                {
                    bool isApproved = view.AskYesNoQuestion("Please note that deactivation of this bowler will void or delete any memberships sold through this league, if any. Do you want to continue deactivating?");
                    
                    if (!isApproved)
                    {
                        detailModel.IsActive = true;
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
