/*
 * Builds and maintains the division list for a tournament event. GetViewModel and
 * ReUpdateViewModel load the event's TrnDivision records from ITournamentService, copy each one
 * into a DivisionWithTypeName row, label it Handicap or Scratch and choose a selected row.
 * createNewRow appends a blank handicap row, and UpdateSelectedDivisionOnDetailsChanged pushes
 * edits from the details form back onto the selected row. Each public method changes the view
 * model it is given and returns that same instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.BindingHelpers;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class DivisionBuilder : IDivisionBuilder
    {
        private readonly ITournamentService _tournamentService;

        public DivisionBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// Selection order is a nonzero DivisionId, then a row whose ChoiceNumber equals
        /// choiceNumber, with null counted as 0, then the first row. For example, with choices 1, 2
        /// and 3 and no DivisionId, choiceNumber 2 selects the second row and choiceNumber 5
        /// selects the first. If no divisions are found, ListOFDivisions is left as the new model
        /// sets it.
        /// </summary>
        public DivisionViewModel GetViewModel(long? EventId = default(long?), long? DivisionId = default(long?), short? choiceNumber = default(short?), string DivisionType = default(string))
        {
            var viewModel = new DivisionViewModel();

            // A null EventId becomes 0, and the service is queried with that value.
            viewModel.EventId = EventId.GetValueOrDefault();
            var rec = _tournamentService.GetTrnDivisionsByEventID(EventId.GetValueOrDefault());
            // The type filter applies only when DivisionType is non-empty, and it can leave no
            // rows, which skips the block below.
            if (rec.Any() && !string.IsNullOrEmpty(DivisionType))
                rec = rec.Where(x => x.Type == DivisionType).ToList();
            if (rec.Any())
            {
                // Rows are sorted by ChoiceNumber, so the first-row fallback picks the lowest
                // choice.
                var list = rec.OrderBy(x => x.ChoiceNumber).ToList();
                var records = list.Select(CreateDivisionWithTypeName).ToList();
                viewModel.ListOFDivisions = new BindingList<DivisionWithTypeName>(records);
                foreach (DivisionWithTypeName division in viewModel.ListOFDivisions)
                {
                    // Any type code other than the handicapped one is labelled Scratch.
                    if (division.Type == DivisionTypes.Handicapped.Code)
                        division.TypeName = "Handicap";
                    else
                        division.TypeName = "Scratch";
                }
                DivisionWithTypeName selectedItem;
                if(DivisionId.HasValue && DivisionId.Value != 0)
                    selectedItem = viewModel.ListOFDivisions.FirstOrDefault(x => x.Id == DivisionId);
                else if(viewModel.ListOFDivisions.Any(x => x.ChoiceNumber == choiceNumber.GetValueOrDefault()))
                    selectedItem = viewModel.ListOFDivisions.FirstOrDefault(x => x.ChoiceNumber == choiceNumber.GetValueOrDefault());
                else
                    selectedItem = viewModel.ListOFDivisions.FirstOrDefault();

                // This is null only when a DivisionId is given but matches no loaded row; the
                // selection is then left unset.
                if (selectedItem != null)
                {
                    viewModel.SelectedDivisionId = selectedItem.Id;
                    viewModel.SelectedDivision = selectedItem;
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Reloads from the view's EventId and DivisionId. Unlike GetViewModel, it applies no type
        /// filter, keeps the service's order and has no choice-number fallback. An empty result
        /// replaces the list with an empty BindingList but leaves the previous selection as it was.
        /// </summary>
        public DivisionViewModel ReUpdateViewModel(DivisionViewModel viewModel, IDivisionView View)
        {
            var rec = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            if (rec.Any())
            {
                var records = rec.Select(CreateDivisionWithTypeName).ToList();
                viewModel.ListOFDivisions = new BindingList<DivisionWithTypeName>(records);
                foreach (var division in viewModel.ListOFDivisions)
                {
                    if (division.Type == DivisionTypes.Handicapped.Code)
                        division.TypeName = "Handicap";
                    else
                        division.TypeName = "Scratch";
                }
                DivisionWithTypeName selectedItem;
                if (View.DivisionId != 0)
                    selectedItem = viewModel.ListOFDivisions.FirstOrDefault(x => x.Id == View.DivisionId);
                else
                    selectedItem = viewModel.ListOFDivisions.FirstOrDefault();

                if (selectedItem != null)
                {
                    viewModel.SelectedDivisionId = selectedItem.Id;
                    viewModel.SelectedDivision = selectedItem;
                }
            }
            else
                viewModel.ListOFDivisions = new BindingList<DivisionWithTypeName>();
            return viewModel;
        }

        public DivisionViewModel SetEnabled(DivisionViewModel viewModel, IDivisionView View)
        {
            viewModel.IsEnabled = View.IsEnabled;
            return viewModel;
        }

        /// <summary>
        /// The new row's choice is the highest existing ChoiceNumber plus one: choices 1 and 3 give
        /// 4, and an empty list or all-null choices give 1. SelectedDivisionId stays 0 while
        /// SelectedDivision points at the new row.
        /// </summary>
        public DivisionViewModel createNewRow(DivisionViewModel viewModel)
        {
            viewModel.SelectedDivision = null;
            viewModel.SelectedDivisionId = 0;
            var maxchoice = viewModel.ListOFDivisions.Any() ? viewModel.ListOFDivisions.Max(x => x.ChoiceNumber).GetValueOrDefault() + 1 : 1;
            var item = new DivisionWithTypeName
            {
                ChoiceNumber = (short)maxchoice,
                Type = DivisionTypes.Handicapped.Code,
                TypeName = "Handicap"
            };
            viewModel.ListOFDivisions.Add(item);
            viewModel.SelectedDivision = item;

            return viewModel;
        }

        /// <summary>
        /// Replaces a null OtherEligibilityRequirements with an empty string on the passed
        /// TrnDivision itself, then copies its fields. TypeName is left for callers to set.
        /// </summary>
        private static DivisionWithTypeName CreateDivisionWithTypeName( TrnDivision x )
        {
            if (x.OtherEligibilityRequirements == null)
                x.OtherEligibilityRequirements = "";

            var item = new DivisionWithTypeName
            {
                Id = x.Id,
                TrnEventId = x.TrnEventId,
                Type = x.Type,
                ChoiceNumber = x.ChoiceNumber,
                Name = x.Name,
                MinimumAge = x.MinimumAge,
                MaximumAge = x.MaximumAge,
                MinimumEnteringAvg = x.MinimumEnteringAvg,
                MaximumEnteringAvg = x.MaximumEnteringAvg,
                RequiredGender = x.RequiredGender,
                OtherEligibilityRequirements = x.OtherEligibilityRequirements,
                HandicapBaseAverage = x.HandicapBaseAverage,
                HandicapPercentage = x.HandicapPercentage,
                MaxHandicapAllowed = x.MaxHandicapAllowed,
                XmitChangeFlag = x.XmitChangeFlag,
                CashFromSponsors = x.CashFromSponsors,
                CashForSpecialPrizes = x.CashForSpecialPrizes,
                AddCashForLastPlaceTies = x.AddCashForLastPlaceTies,
                CashForLastPlaceTies = x.CashForLastPlaceTies,
                PayoutRatio = x.PayoutRatio,
                FirstPlaceCash = x.FirstPlaceCash,
                SecondPlaceCash = x.SecondPlaceCash,
                LastPlaceCash = x.LastPlaceCash,
                Overlay = x.Overlay,
                ExpectedTeams = x.ExpectedTeams,
                ExpenseFee = x.ExpenseFee,
                PrizeFee = x.PrizeFee,
                FeeRequired = x.FeeRequired,
                ShowLinageFee = x.ShowLinageFee,
                PrizeFundType = x.PrizeFundType,
                ManualPrizeFundSize = x.ManualPrizeFundSize,
                AgeAppliesTo = x.AgeAppliesTo
            };

            
            return item;
        }

        /// <summary>
        /// Does nothing without a selected row. Switching a row to the scratch type clears its
        /// three handicap fields, so handicap values from before the switch are not kept. Any other
        /// type is labelled Handicap.
        /// </summary>
        public DivisionViewModel UpdateSelectedDivisionOnDetailsChanged(DivisionViewModel viewModel, TrnDivision division)
        {
            if (viewModel.SelectedDivision == null)
                return viewModel;

            viewModel.SelectedDivision.Name = division.Name;
            viewModel.SelectedDivision.ChoiceNumber = division.ChoiceNumber;
            viewModel.SelectedDivision.Type = division.Type;
            if (viewModel.SelectedDivision.Type == DivisionTypes.Scratch.Code)
            {
                viewModel.SelectedDivision.TypeName = "Scratch";
                viewModel.SelectedDivision.HandicapBaseAverage = null;
                viewModel.SelectedDivision.HandicapPercentage = null;
                viewModel.SelectedDivision.MaxHandicapAllowed = null;
            }
            else
                viewModel.SelectedDivision.TypeName = "Handicap";
            return viewModel;
        }
    }
}
