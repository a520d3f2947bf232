/*
 * Loads a tournament division's entry fee settings into a view model and recomputes the fee totals
 * when the user toggles whether the fee is optional or whether the linage fee is shown. It also
 * copies the edited fee fields back onto the stored division. The per-person fee is prize fee plus
 * expense fee, counted as either required or optional, and the event's linage fee is added to the
 * required part when shown. Team fees multiply each part by the event's players per team, and the
 * totals add the two parts. The update methods and CreateTrnDivision work on a model that already
 * carries the Id, TrnEventId, fees and flags that GetViewModel fills in.
 */
namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLABS.Entities;
    using ViewModels.Tournaments;

    public class TournamentDivisionEntryFeeBuilder : ViewModelBuilder, ITournamentDivisionEntryFeeBuilder
    {
        private readonly ITournamentService _tournamentService;

        public TournamentDivisionEntryFeeBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <param name="divisionId">The Division id.</param>
        public TournamentDivisionEntryFeeViewModel GetViewModel(long? divisionId = null)
        {
            var viewModel = new TournamentDivisionEntryFeeViewModel();

            // A null or zero id returns an empty model with no service calls.
            if (divisionId != null && divisionId.Value != default(long))
            {
                TrnDivision trnDivisionInfo =
                    _tournamentService.GetTrnDivisionByID(divisionId.GetValueOrDefault());

                // An unknown division also leaves the model empty.
                if (trnDivisionInfo != null)
                {
                    viewModel.Id = trnDivisionInfo.Id;
                    viewModel.TrnEventId = trnDivisionInfo.TrnEventId;

                    // The division's event supplies the linage fee, the tournament id and the
                    // players per team used below.
                    TrnEvent trnEventInfo =
                        _tournamentService.GetTrnEventByID(viewModel.TrnEventId);

                    viewModel.LinageFee = trnEventInfo.LinageFee.GetValueOrDefault();
                    viewModel.Name = trnDivisionInfo.Name;
                    viewModel.Type = trnDivisionInfo.Type;
                    viewModel.AddCashForLastPlaceTies =
                        trnDivisionInfo.AddCashForLastPlaceTies.GetValueOrDefault();
                    viewModel.AgeAppliesTo = trnDivisionInfo.AgeAppliesTo;
                    viewModel.CashForLastPlaceTies = trnDivisionInfo.CashForLastPlaceTies;
                    viewModel.CashForSpecialPrizes = trnDivisionInfo.CashForSpecialPrizes;
                    viewModel.CashFromSponsors = trnDivisionInfo.CashFromSponsors;
                    viewModel.ChoiceNumber = trnDivisionInfo.ChoiceNumber.GetValueOrDefault();
                    viewModel.ExpectedTeams = trnDivisionInfo.ExpectedTeams.GetValueOrDefault();
                    viewModel.ExpenseFee = trnDivisionInfo.ExpenseFee.GetValueOrDefault();

                    viewModel.FeeRequired = trnDivisionInfo.FeeRequired;
                    // IsFeeOptional is kept as the opposite of FeeRequired; the update methods and
                    // CreateTrnDivision work from IsFeeOptional.
                    viewModel.IsFeeOptional = !trnDivisionInfo.FeeRequired;
                    viewModel.FirstPlaceCash = trnDivisionInfo.FirstPlaceCash;
                    viewModel.HandicapBaseAverage =
                        trnDivisionInfo.HandicapBaseAverage.GetValueOrDefault();
                    viewModel.HandicapPercentage =
                        trnDivisionInfo.HandicapPercentage.GetValueOrDefault();
                    viewModel.LastPlaceCash = trnDivisionInfo.LastPlaceCash;
                    viewModel.ManualPrizeFundSize = trnDivisionInfo.ManualPrizeFundSize;
                    viewModel.MaxHandicapAllowed =
                        trnDivisionInfo.MaxHandicapAllowed.GetValueOrDefault();
                    viewModel.MaximumAge = trnDivisionInfo.MaximumAge.GetValueOrDefault();
                    viewModel.MaximumEnteringAvg =
                        trnDivisionInfo.MaximumEnteringAvg.GetValueOrDefault();
                    viewModel.MinimumAge = trnDivisionInfo.MinimumAge.GetValueOrDefault();
                    viewModel.MinimumEnteringAvg =
                        trnDivisionInfo.MinimumEnteringAvg.GetValueOrDefault();
                    viewModel.Overlay = trnDivisionInfo.Overlay;
                    viewModel.OtherEligibilityRequirements =
                        trnDivisionInfo.OtherEligibilityRequirements;
                    viewModel.PayoutRatio = trnDivisionInfo.PayoutRatio.GetValueOrDefault();
                    viewModel.PrizeFee = trnDivisionInfo.PrizeFee.GetValueOrDefault();
                    viewModel.PrizeFundType = trnDivisionInfo.PrizeFundType;
                    viewModel.RequiredGender = trnDivisionInfo.RequiredGender;

                    // Prize plus expense fee goes to only one of the two per-person fees, and the
                    // other is not set here. For example, prize 20 and expense 5 give a required
                    // fee of 25 when the fee is required.
                    if (!viewModel.IsFeeOptional)
                    {
                        viewModel.RequiredFeePerPerson = trnDivisionInfo.PrizeFee.GetValueOrDefault() +
                                                         trnDivisionInfo.ExpenseFee.GetValueOrDefault();
                    }
                    else
                    {
                        viewModel.OptionalFeePerPerson = trnDivisionInfo.PrizeFee.GetValueOrDefault() +
                                                         trnDivisionInfo.ExpenseFee.GetValueOrDefault();
                    }

                    viewModel.ShowLinageFee = trnDivisionInfo.ShowLinageFee;

                    // Linage is always added to the required part, even when the prize and expense
                    // fee is optional. For example, 25 optional plus linage 12 gives 12 required
                    // and 25 optional.
                    if (viewModel.ShowLinageFee)
                    {
                        viewModel.RequiredFeePerPerson = viewModel.RequiredFeePerPerson +
                                                         viewModel.LinageFee.GetValueOrDefault();
                    }

                    viewModel.TournamentId = trnEventInfo.OBSessionId;

                    // For example, 4 players with 37 required and 0 optional per person give 148
                    // required per team and a team total of 148.
                    viewModel.RequiredFeePerTeam = (trnEventInfo.PlayersPerTeam.GetValueOrDefault() *
                                                    viewModel.RequiredFeePerPerson);
                    viewModel.OptionalFeePerTeam = (trnEventInfo.PlayersPerTeam.GetValueOrDefault() *
                                                    viewModel.OptionalFeePerPerson);
                    viewModel.TotalEntryFeePerTeam = viewModel.OptionalFeePerTeam +
                                                     viewModel.RequiredFeePerTeam;
                    viewModel.TotalEntryFeePerPerson = viewModel.OptionalFeePerPerson +
                                                       viewModel.RequiredFeePerPerson;
                    viewModel.SecondPlaceCash = trnDivisionInfo.SecondPlaceCash;
                    viewModel.XmitChangeFlag = trnDivisionInfo.XmitChangeFlag;
                }

            }
            return viewModel;
        }

        /// <summary>
        /// Updates the fees properties.
        /// </summary>
        /// <param name="viewModel">The View model.</param>
        /// <param name="IsFeeOptional">if set to <c>true</c> [is fee optional].</param>
        public TournamentDivisionEntryFeeViewModel UpdateRequiredFeesProperties(TournamentDivisionEntryFeeViewModel viewModel, bool IsFeeOptional)
        {
            // The choice passed in overrides the model's flag. Both per-person fees are then
            // rebuilt from the model's own prize and expense fees, with the side that no longer
            // applies set to 0.
            viewModel.IsFeeOptional = IsFeeOptional;

            TrnEvent trnEventInfo =
              _tournamentService.GetTrnEventByID(viewModel.TrnEventId);

            if (IsFeeOptional)
            {
                viewModel.OptionalFeePerPerson = viewModel.PrizeFee.GetValueOrDefault() +
                                                 viewModel.ExpenseFee.GetValueOrDefault();
                viewModel.RequiredFeePerPerson = 0;
            }
            else
            {
                viewModel.RequiredFeePerPerson = viewModel.PrizeFee.GetValueOrDefault() +
                                                 viewModel.ExpenseFee.GetValueOrDefault();
                viewModel.OptionalFeePerPerson = 0;
            }

            // Linage is added again because the required fee was just rebuilt without it.
            if (viewModel.ShowLinageFee)
            {
                viewModel.RequiredFeePerPerson = viewModel.RequiredFeePerPerson +
                                                 viewModel.LinageFee.GetValueOrDefault();
            }

            // If the event is not found, the team fees keep their previous values, but the totals
            // are still recomputed from them.
            if (trnEventInfo != null)
            {
                viewModel.RequiredFeePerTeam = (trnEventInfo.PlayersPerTeam.GetValueOrDefault() *
                                                viewModel.RequiredFeePerPerson);
                viewModel.OptionalFeePerTeam = (trnEventInfo.PlayersPerTeam.GetValueOrDefault() *
                                                 viewModel.OptionalFeePerPerson);
            }
            viewModel.TotalEntryFeePerTeam = viewModel.OptionalFeePerTeam + viewModel.RequiredFeePerTeam;
            viewModel.TotalEntryFeePerPerson = viewModel.OptionalFeePerPerson +
                                               viewModel.RequiredFeePerPerson;

            return viewModel;
        }

        /// <summary>
        /// Updates the linage fee properties.
        /// </summary>
        /// <param name="viewModel">The View model.</param>
        /// <param name="IsLinageFeeInclude">if set to <c>true</c> [is linage fee include].</param>
        public TournamentDivisionEntryFeeViewModel UpdateLinageFeeProperties(TournamentDivisionEntryFeeViewModel viewModel, bool IsLinageFeeInclude)
        {
            // Unlike the optional-fee toggle, this adjusts the current required fee by the linage
            // amount instead of rebuilding it, so RequiredFeePerPerson must reflect the previous
            // ShowLinageFee state. For example, 25 becomes 37 when linage 12 is switched on and
            // goes back to 25 when it is switched off.
            viewModel.ShowLinageFee = IsLinageFeeInclude;
            TrnEvent trnEventInfo =
              _tournamentService.GetTrnEventByID(viewModel.TrnEventId);

            if (viewModel.ShowLinageFee)
            {
                viewModel.RequiredFeePerPerson = viewModel.RequiredFeePerPerson +
                                                viewModel.LinageFee.GetValueOrDefault();
            }
            else
            {
                viewModel.RequiredFeePerPerson = viewModel.RequiredFeePerPerson -
                                                viewModel.LinageFee.GetValueOrDefault();
            }

            // As in the optional-fee update, a missing event leaves the team fees unchanged while
            // the totals below are recomputed.
            if (trnEventInfo != null)
            {
                viewModel.RequiredFeePerTeam = (trnEventInfo.PlayersPerTeam.GetValueOrDefault() *
                                                viewModel.RequiredFeePerPerson);
                viewModel.OptionalFeePerTeam = (trnEventInfo.PlayersPerTeam.GetValueOrDefault() *
                                                 viewModel.OptionalFeePerPerson);
            }
            viewModel.TotalEntryFeePerTeam = viewModel.OptionalFeePerTeam + viewModel.RequiredFeePerTeam;
            viewModel.TotalEntryFeePerPerson = viewModel.OptionalFeePerPerson +
                                               viewModel.RequiredFeePerPerson;

            return viewModel;
        }

        /// <summary>
        /// Creates the TRN division.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public TrnDivision CreateTrnDivision(TournamentDivisionEntryFeeViewModel viewModel)
        {
            // Reloads the stored division by Id and overwrites only the linage flag, the required
            // flag and the prize and expense fees. The computed per-person and team amounts are
            // not copied, and no save happens in this method.
            var trnDivision = _tournamentService.GetTrnDivisionByID(viewModel.Id);
            trnDivision.ShowLinageFee = viewModel.ShowLinageFee;
            // Stored as the inverse of IsFeeOptional, matching how GetViewModel derives
            // IsFeeOptional from FeeRequired.
            trnDivision.FeeRequired = !viewModel.IsFeeOptional;
            trnDivision.PrizeFee = viewModel.PrizeFee;
            trnDivision.ExpenseFee = viewModel.ExpenseFee;
            return trnDivision;
        }
    }
}
