/*
 * Builds the division detail view model for tournament sign-up and turns the edited model back
 * into entities. GetViewModel loads the event's divisions and the selected division, then either
 * copies a stored division into the model or fills defaults for a new one. When copying, it turns
 * stored codes into radio-button flags. The Update methods work the other way: they read the
 * view's flags and write the matching codes back into the model. CreateTrnDivision and
 * CreateTrnEvent then build the division and event entities from the model, reading stored data
 * through the tournament service.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    /// <summary>
    /// Presenter-side builder for the division detail screen; every data read goes through the
    /// tournament or lookup service.
    /// </summary>
    public class DivisionDetailBuilder : ViewModelBuilder, IDivisionDetailBuilder
    {
        private readonly ITournamentService _tournamentService;

        /// <summary>
        /// The base builder receives the lookup service plus null for its second dependency; the
        /// inherited _lookupService is what GetHandicapMethod is called on below.
        /// </summary>
        public DivisionDetailBuilder(ILookupService lookupService,ITournamentService tournamentService) : base(lookupService, null)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// Missing event or division ids become 0. Whether the lookup by that id finds a division
        /// decides between the edit path and the new-division path.
        /// </summary>
        public DivisionDetailViewModel GetViewModel(long? sessionId = null, long? SelectedEventId = null, long? SelectedDivisionId = null, short? ChoiceNumber = null)
        {
            DivisionDetailViewModel viewModel = new DivisionDetailViewModel();
            viewModel.TrnEventId = SelectedEventId.GetValueOrDefault();
            viewModel.ListOfDivisions = _tournamentService.GetTrnDivisionsByEventID(viewModel.TrnEventId);
           
            viewModel.SelectedDivisionId = SelectedDivisionId.GetValueOrDefault();
            viewModel.SelectedDivision = _tournamentService.GetTrnDivisionByID(viewModel.SelectedDivisionId);
            viewModel.HandicapMethod_List = _lookupService.GetHandicapMethod("");

            // A null division, for example when the id is 0 or refers to no stored row, sends the
            // model to the defaults for a new division.
            if (viewModel.SelectedDivision != null)
            {
                viewModel = GetViewModel(viewModel);
            }
            else
            {
                viewModel = GetViewModelForNewDivision(viewModel);
            }
            return viewModel;
        }

        /// <summary>
        /// Copies a stored division into the model and derives each radio-button flag from its
        /// stored code. Each group of flags is first cleared so that exactly one flag per group
        /// ends up set.
        /// </summary>
        private DivisionDetailViewModel GetViewModel(DivisionDetailViewModel viewModel)
        {
            TrnDivision dbViewModel = viewModel.SelectedDivision;

            viewModel.Id = dbViewModel.Id;
            viewModel.TrnEventId = dbViewModel.TrnEventId;
            viewModel.DivisionName = dbViewModel.Name;
            viewModel.Type = dbViewModel.Type;

            TrnEvent eventModel = _tournamentService.GetTrnEventByID(dbViewModel.TrnEventId);
            // The handicap method is read from the parent event rather than from the division, so
            // all divisions of an event show the same method.
            viewModel.HandicapMethod = (eventModel != null) ? eventModel.HandicapMethod : "";
            viewModel.HandicapMethod_List = _lookupService.GetHandicapMethod("");

            // Any type other than the handicapped code, including null, is shown as scratch, and
            // the event's handicap method is blanked for it.
            if (dbViewModel.Type == DivisionTypes.Handicapped.Code)
            {
                viewModel.IsHandicap = true;
                viewModel.IsScratch = false;
            }
            else
            {
                viewModel.IsHandicap = false;
                viewModel.IsScratch = true;
                viewModel.HandicapMethod = "";
            }
            viewModel.AddCashForLastPlaceTies = dbViewModel.AddCashForLastPlaceTies.GetValueOrDefault();
            viewModel.IsYoungest = false;
            viewModel.IsOldest= false;
            viewModel.IsTeam = false;

            viewModel.AgeAppliesTo = dbViewModel.AgeAppliesTo;
            // Age applies to the team whenever the stored code is neither youngest nor oldest,
            // including when it is null or empty.
            if (viewModel.AgeAppliesTo == TournamentAgeAppliesTo.Youngest.Code)
            {
                viewModel.IsYoungest = true;
            }
            else if (viewModel.AgeAppliesTo == TournamentAgeAppliesTo.Oldest.Code)
            {
                viewModel.IsOldest = true;
            }
            else
            {
                viewModel.IsTeam = true;
            }

            viewModel.IsMale = false;
            viewModel.IsFemale = false;
            viewModel.IsBothGenders = false;
            viewModel.IsNoneGenders = false;

            viewModel.RequiredGender = dbViewModel.RequiredGender;
            // A gender code that matches none of male, female or both, including null or empty,
            // selects the None option.
            if(dbViewModel.RequiredGender == RequiredGenders.Male.Code)
            {
                viewModel.IsMale = true;
            }
            else if (dbViewModel.RequiredGender == RequiredGenders.Female.Code)
            {
                viewModel.IsFemale = true;
            }
            else if (dbViewModel.RequiredGender == RequiredGenders.Both.Code)
            {
                viewModel.IsBothGenders = true;
            }
            else
            {
                viewModel.IsNoneGenders = true;
            }

            viewModel.IsAutomatically = false;
            viewModel.IsManually = false;
            viewModel.OtherEligibilityRequirements = dbViewModel.OtherEligibilityRequirements;
            // Only the manual assignment code selects manual assignment; any other value,
            // including empty, is shown as automatic.
            if (dbViewModel.OtherEligibilityRequirements == DivisionAssignment.ManualDivisionAssignment.Code)
            {
                viewModel.IsManually = true;
            }
            else
            {
                viewModel.IsAutomatically = true;
            }

            // The stored percentage is a fraction and is scaled by 100 for display, so a stored
            // 0.9 is shown as 90; a null value shows as 0.
            viewModel.DisplayHandicapPercentage = (dbViewModel.HandicapPercentage.GetValueOrDefault() * 100).ToString();
            viewModel.CashForLastPlaceTies = dbViewModel.CashForLastPlaceTies;
            viewModel.CashForSpecialPrizes = dbViewModel.CashForSpecialPrizes;
            viewModel.CashFromSponsors = dbViewModel.CashFromSponsors;
            viewModel.ChoiceNumber = dbViewModel.ChoiceNumber.GetValueOrDefault();
            viewModel.ExpectedTeams = dbViewModel.ExpectedTeams.GetValueOrDefault();
            viewModel.ExpenseFee = dbViewModel.ExpenseFee;
            viewModel.FeeRequired = dbViewModel.FeeRequired;
            viewModel.FirstPlaceCash = dbViewModel.FirstPlaceCash;
            viewModel.HandicapBaseAverage = dbViewModel.HandicapBaseAverage;
            viewModel.LastPlaceCash = dbViewModel.LastPlaceCash;
            viewModel.ManualPrizeFundSize = dbViewModel.ManualPrizeFundSize;
            viewModel.MaxHandicapAllowed = dbViewModel.MaxHandicapAllowed;
            viewModel.MaximumAge = dbViewModel.MaximumAge;
            viewModel.MaximumEnteringAvg = dbViewModel.MaximumEnteringAvg;
            viewModel.MinimumAge = dbViewModel.MinimumAge;
            viewModel.MinimumEnteringAvg = dbViewModel.MinimumEnteringAvg;
            viewModel.Overlay = dbViewModel.Overlay;
            viewModel.PayoutRatio = dbViewModel.PayoutRatio;
            viewModel.PrizeFee = dbViewModel.PrizeFee;
            viewModel.PrizeFundType = dbViewModel.PrizeFundType;
            viewModel.ShowLinageFee = dbViewModel.ShowLinageFee;
            viewModel.SecondPlaceCash = dbViewModel.SecondPlaceCash;
            viewModel.XmitChangeFlag = dbViewModel.XmitChangeFlag;
            // Per-person fee is prize fee plus expense fee, with null treated as 0. The event's
            // linage fee is added only when ShowLinageFee is set. Per-team fee is that amount
            // times players per team. Example: prize 20, expense 5, linage 10 shown, 4 players
            // gives "$35 per person, $140 per team".
            viewModel.RequiredFeePerPerson = dbViewModel.PrizeFee.GetValueOrDefault() + dbViewModel.ExpenseFee.GetValueOrDefault();
            if (viewModel.ShowLinageFee)
            {
                viewModel.RequiredFeePerPerson += eventModel.LinageFee.GetValueOrDefault();
            }
            viewModel.RequiredFeePerTeam = eventModel.PlayersPerTeam.GetValueOrDefault() * viewModel.RequiredFeePerPerson;
            viewModel.EntryFeeSummary = "$" + viewModel.RequiredFeePerPerson + " per person, $" + viewModel.RequiredFeePerTeam + " per team";

            // The prize summary only reports whether any prize rows exist for the division, not
            // their contents.
            List<TrnDivisionPrize> listOfPrize = _tournamentService.GetTrnDivisionPrizesByDivisionId(dbViewModel.Id);
            if (listOfPrize.Any())
            {
                viewModel.PrizeFeeSummary = "Defined"; 
            }
            else
            {
                viewModel.PrizeFeeSummary = "Undefined";
            }
            return viewModel;
        }

        /// <summary>
        /// Fills defaults for a division not yet stored: id 0, empty name, handicapped type at 100
        /// percent, no gender requirement, team age rule, automatic assignment and no age or
        /// average limits.
        /// </summary>
        private DivisionDetailViewModel GetViewModelForNewDivision(DivisionDetailViewModel viewModel)
        {
            viewModel.SelectedDivisionId = 0;
            viewModel.DivisionName = "";

            if (viewModel.ListOfDivisions.Any())
            {
                // The new division takes the next choice number after the highest existing one,
                // with a null choice number counted as 0. Example: existing choices 1, 3 and 2
                // give 4; with no divisions the number starts at 1.
                viewModel.ChoiceNumber = (short)(viewModel.ListOfDivisions.OrderByDescending(x => x.ChoiceNumber).FirstOrDefault().ChoiceNumber.GetValueOrDefault() + 1);
            }
            else
            {
                viewModel.ChoiceNumber = 1;
            }

            TrnEvent eventModel = _tournamentService.GetTrnEventByID(viewModel.TrnEventId);
            viewModel.HandicapMethod = (eventModel != null) ? eventModel.HandicapMethod : "";
            // If the event has no handicap method, or the event is missing, the individual method
            // is used as the default.
            if (string.IsNullOrEmpty(viewModel.HandicapMethod))
            {
                viewModel.HandicapMethod = HandicapMethods.IndividualMethod.Code;
            }

            viewModel.MinimumAge = null;
            viewModel.Type = DivisionTypes.Handicapped.Code;
            viewModel.IsHandicap = true;
            viewModel.DisplayHandicapPercentage = "100";
            viewModel.HandicapBaseAverage = null;
            viewModel.MaxHandicapAllowed = null;
            viewModel.RequiredGender = "";
            viewModel.IsNoneGenders = true;
            viewModel.AgeAppliesTo = TournamentAgeAppliesTo.Team.Code;
            viewModel.IsTeam = true;
            viewModel.OtherEligibilityRequirements = "";
            viewModel.IsAutomatically = true;
            viewModel.MaximumAge = null;
            viewModel.MinimumEnteringAvg = null;
            viewModel.MaximumEnteringAvg = null;
            return viewModel;
        }

        /// <summary>
        /// Maps the edited model to a division entity. Id stays 0 when no division was selected,
        /// which marks it as new.
        /// </summary>
        public TrnDivision CreateTrnDivision(DivisionDetailViewModel viewModel)
        {
            long DivisionId = 0;
            if (viewModel.SelectedDivision != null)
            {
                DivisionId = viewModel.SelectedDivision.Id;
            }

            // Set ShowLinageFee base on the event type.
            TrnEvent eventModel = _tournamentService.GetTrnEventByID(viewModel.TrnEventId);
            // ShowLinageFee is derived from the event type only for new divisions; an existing
            // division keeps whatever value the model already holds.
            if (DivisionId <= 0 && eventModel != null)
            {
                if (eventModel.Type == EventTypes.EventBowled.Code)
                {
                    viewModel.ShowLinageFee = true;
                }
                else
                {
                    viewModel.ShowLinageFee = false;
                }
            }

            TrnDivision trnDivision = new TrnDivision
            {
                TrnEventId = viewModel.TrnEventId,
                Id = DivisionId,
                Name = viewModel.DivisionName,
                Type = viewModel.Type,
                ChoiceNumber = viewModel.ChoiceNumber,
                HandicapPercentage = viewModel.HandicapPercentage,
                MaximumAge = viewModel.MaximumAge,
                MinimumAge = viewModel.MinimumAge,
                AgeAppliesTo = viewModel.AgeAppliesTo,
                CashForLastPlaceTies = viewModel.CashForLastPlaceTies,
                CashForSpecialPrizes = viewModel.CashForSpecialPrizes,
                CashFromSponsors = viewModel.CashFromSponsors,
                AddCashForLastPlaceTies = viewModel.AddCashForLastPlaceTies,
                RequiredGender = viewModel.RequiredGender,
                OtherEligibilityRequirements = viewModel.OtherEligibilityRequirements,
                ExpectedTeams = viewModel.ExpectedTeams,
                ExpenseFee = viewModel.ExpenseFee,
                FeeRequired = viewModel.FeeRequired,
                FirstPlaceCash = viewModel.FirstPlaceCash,
                HandicapBaseAverage = viewModel.HandicapBaseAverage,
                LastPlaceCash = viewModel.LastPlaceCash,
                ManualPrizeFundSize = viewModel.ManualPrizeFundSize,
                MaxHandicapAllowed = viewModel.MaxHandicapAllowed,
                MaximumEnteringAvg = viewModel.MaximumEnteringAvg,
                MinimumEnteringAvg = viewModel.MinimumEnteringAvg,
                Overlay = viewModel.Overlay,
                PayoutRatio = viewModel.PayoutRatio,
                PrizeFee = viewModel.PrizeFee,
                PrizeFundType = viewModel.PrizeFundType,
                ShowLinageFee = viewModel.ShowLinageFee,
                SecondPlaceCash = viewModel.SecondPlaceCash
            };

            // A null eligibility value is stored as an empty string, which GetViewModel later
            // reads as automatic assignment.
            if (trnDivision.OtherEligibilityRequirements == null)
            {
                trnDivision.OtherEligibilityRequirements = "";
            }
            return trnDivision; 
        }

        /// <summary>
        /// Returns the stored event with only its handicap method replaced by the model's value;
        /// all other event fields are left as stored.
        /// </summary>
        public TrnEvent CreateTrnEvent(DivisionDetailViewModel viewModel)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(viewModel.TrnEventId);
            trnEvent.HandicapMethod = viewModel.HandicapMethod;
            return trnEvent;
        }

        /// <summary>
        /// Copies the view's current radio-button state into the model, without changing any of the
        /// codes that the flags stand for.
        /// </summary>
        public DivisionDetailViewModel populateViewModelBooleanProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View)
        {
            viewModel.IsHandicap = View.IsHandicap;
            viewModel.IsScratch = View.IsScratch;
            viewModel.IsMale = View.IsMale;
            viewModel.IsFemale = View.IsFemale;
            viewModel.IsBothGenders = View.IsBoth;
            viewModel.IsNoneGenders = View.IsNone;
            viewModel.IsOldest = View.IsOldest;
            viewModel.IsYoungest = View.IsYoungest;
            viewModel.IsTeam = View.IsTeam;
            viewModel.IsAutomatically = View.IsAutomatically;
            viewModel.IsManually = View.IsManually;
            return viewModel;
        }

        /// <summary>
        /// Both branches are checked in turn, so if both flags were set, the scratch branch runs
        /// last and its cleared values win.
        /// </summary>
        public DivisionDetailViewModel UpdateHandicapAndScratchProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View)
        {
            if (View.IsHandicap)
            {
                viewModel.Type = DivisionTypes.Handicapped.Code;

                // The stored event is read as is, so the check below sees the event's own
                // handicap method.
                TrnEvent eventModel = _tournamentService.GetTrnEventByID(viewModel.TrnEventId);
                // Takes the event's method when it is present and not empty; otherwise the
                // individual method is used.
                if(eventModel != null && !string.IsNullOrEmpty(eventModel.HandicapMethod))
                {
                    viewModel.HandicapMethod = eventModel.HandicapMethod;
                }else
                {
                    viewModel.HandicapMethod = HandicapMethods.IndividualMethod.Code;
                }          
            }

            // Switching to scratch clears every handicap-only field so that no stale handicap
            // settings reach CreateTrnDivision.
            if (View.IsScratch)
            {
                viewModel.Type = DivisionTypes.Scratch.Code;
                viewModel.HandicapMethod = "";
                viewModel.HandicapBaseAverage = null;
                viewModel.DisplayHandicapPercentage = null;
                viewModel.MaxHandicapAllowed = null;
            }
            return viewModel;
        }

        /// <summary>
        /// The flags are checked in order youngest, oldest, team, so the last one that is set wins.
        /// If none is set, AgeAppliesTo is left unchanged.
        /// </summary>
        public DivisionDetailViewModel UpdateAgeAppliesToProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View)
        {
            if (View.IsYoungest)
            {
                viewModel.AgeAppliesTo = TournamentAgeAppliesTo.Youngest.Code;
            }

            if (View.IsOldest)
            {
                viewModel.AgeAppliesTo = TournamentAgeAppliesTo.Oldest.Code;
            }

            if (View.IsTeam)
            {
                viewModel.AgeAppliesTo = TournamentAgeAppliesTo.Team.Code;
            }
            return viewModel;
        }

        /// <summary>
        /// The last set flag in the order male, female, both, none decides the code. With no flag
        /// set, RequiredGender keeps its previous value.
        /// </summary>
        public DivisionDetailViewModel UpdateGenderRequiredProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View)
        {
            if (View.IsMale)
            {
                viewModel.RequiredGender = RequiredGenders.Male.Code;
            }

            if(View.IsFemale)
            {
                viewModel.RequiredGender = RequiredGenders.Female.Code;
            }

            if (View.IsBoth)
            {
                viewModel.RequiredGender = RequiredGenders.Both.Code;
            }

            if (View.IsNone)
            {
                viewModel.RequiredGender = RequiredGenders.None.Code;
            }
            return viewModel;
        }

        /// <summary>
        /// Unlike the other Update methods, this one always overwrites the value: manual gets its
        /// code and anything else becomes empty, which means automatic.
        /// </summary>
        public DivisionDetailViewModel UpdateAutomaticallyAndManuallyProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View)
        {
            if (View.IsManually)
            {
                viewModel.OtherEligibilityRequirements = DivisionAssignment.ManualDivisionAssignment.Code;
            }
            else
            {
                viewModel.OtherEligibilityRequirements = "";
            }
            return viewModel;
        }

        /// <summary>
        /// The summary text always replaces the model's text, while the fee fields are copied only
        /// when a division is supplied.
        /// </summary>
        public DivisionDetailViewModel UpdateEntryFeeSummary(DivisionDetailViewModel viewModel, string EntryFeeSummary,TrnDivision trnDivision)
        {
            viewModel.EntryFeeSummary = EntryFeeSummary;
            if(trnDivision != null)
            {
                viewModel.ShowLinageFee = trnDivision.ShowLinageFee;
                viewModel.FeeRequired = trnDivision.FeeRequired;
                viewModel.PrizeFee = trnDivision.PrizeFee;
                viewModel.ExpenseFee = trnDivision.ExpenseFee;
            }
            return viewModel;
        }

        /// <summary>
        /// Uses the model's Id, so a new division with Id 0 is looked up with id 0.
        /// </summary>
        public DivisionDetailViewModel UpdatePrizeFundSummary(DivisionDetailViewModel viewModel)
        {
            List<TrnDivisionPrize> listOfPrize = _tournamentService.GetTrnDivisionPrizesByDivisionId(viewModel.Id);
            if (listOfPrize.Any())
            {
                viewModel.PrizeFeeSummary = "Defined";
            }
            else
            {
                viewModel.PrizeFeeSummary = "Undefined";
            }
            return viewModel;
        }
    }
}
