/*
 * Drives the screen for signing an entry up for all events. It loads the view model through the
 * builder and saves a team with its selected participant. It then re-derives the team's recap
 * number, entering average, divisions and handicap. It also validates and applies squad and
 * division choices, and posts refunds as negative entry-fee transactions when teams are deleted or
 * their divisions change. All methods share the View property: its EntryId, EventId and
 * SelectedTeamParticipant, and the IsManualDivisionSelection and NoAutoAssignDivision flags that
 * coordinate the division picker, saving and automatic assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// Plugs into the inherited saving workflow through the overrides below, and also exposes
    /// public commands that the view calls for row, squad, division and fee actions.
    /// </summary>
    public class SignUpAllEventsPresenter : SavingPresenter<SignUpAllEventsViewModel>
    {
        /// <summary>
        /// The builder creates and updates the view model and the team and participant entities. It
        /// also looks up division fees, so the refund methods depend on it as well as on the
        /// services.
        /// </summary>
        private readonly ISignUpAllEventsBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnEntryAcctTransactionService _trnEntryAcctTransactionService;

        public SignUpAllEventsPresenter(ISignUpAllEventsBuilder builder,
            ITournamentService tournamentService,
            ITrnTeamService teamService,
            ITrnTeamParticipantService teamParticipantService,
            ITrnEntryAcctTransactionService trnEntryAcctTransactionService
            )
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _trnEntryAcctTransactionService = trnEntryAcctTransactionService;
        }
        /// <summary>
        /// Must be assigned before any member is used, because every method here reads its ids,
        /// selection or bound view model without a null check.
        /// </summary>
        public ISignUpAllEventsView View { get; set; }

        /// <summary>
        /// Builds the model from the view's entry and event ids. An entry id of 0 skips the
        /// register tab refresh, since there is no entry to show yet.
        /// </summary>
        protected override SignUpAllEventsViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.EntryId, View.EventId);
            if (View.EntryId != 0)
            {
                View.UpdateRegisterTab(View.EntryId);
            }
            return viewModel;
        }

        protected override IBindingValidatingView<SignUpAllEventsViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Returns true unconditionally, so this presenter never blocks a save at this step.
        /// </summary>
        protected override bool BeforeSaveAction(SignUpAllEventsViewModel viewModel)
        {
            return true;
        }

        protected override void AfterBindingAction(SignUpAllEventsViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
        }

        /// <summary>
        /// Collects the outcomes of the team and participant saves into one SaveResponse. When no
        /// participant row is selected, nothing is saved and an empty response is returned after
        /// the register tab refresh.
        /// </summary>
        protected override BaseResponse SaveViewModel(SignUpAllEventsViewModel viewModel)
        {
            var response = new SaveResponse();
            if (View.SelectedTeamParticipant != null)
            {
                // The team is saved first because the recap sheet number, the participant and the
                // team-name lookup all need its generated Id.
                var TrnTeam = _builder.CreateTeam(viewModel, View);
                response.AddResponse(_teamService.Save(TrnTeam));
                // The returned team replaces the local copy, so the later steps work on the
                // instance the service produced.
                TrnTeam = _tournamentService.AssignRecapSheetNumber(TrnTeam.Id);
                var TeamParticipant = _builder.CreateTeamParticipant(viewModel, View, TrnTeam.Id);
                // A row without a roster participant (id 0) keeps the saved team but stores no
                // participant and skips the average, division and handicap steps.
                if (View.SelectedTeamParticipant.RosterParticipantId != 0)
                {

                    response.AddResponse(_teamParticipantService.Save(TeamParticipant));
                    // Copies the new id back to the selected row. DeleteTeamParticipant only acts
                    // on rows whose TeamParticipantId is non-zero.
                    View.SelectedTeamParticipant.TeamParticipantId = TeamParticipant.Id;
                    TrnTeam.Name = _teamService.GetAllEventsTeamName(TrnTeam.Id);
                    viewModel = _builder.UpdateTeamRow(viewModel, View, TrnTeam.Id);
                    var TrnEvent = _tournamentService.GetTrnEventByID(View.EventId);
                    TrnTeam = _tournamentService.CalculateEnteringAverage(TrnTeam, TrnEvent);
                    // The average must be calculated before this point, because the automatic
                    // division assignment and the handicap both follow from the team as it stands
                    // here.
                    viewModel = AutomaticallyAssignDivision(viewModel, View, TrnTeam);
                    if (!View.IsManualDivisionSelection)
                    {
                        // Rebuilds the team from the view model, which AutomaticallyAssignDivision
                        // may just have updated. A manual division choice keeps the team from the
                        // earlier steps instead.
                        TrnTeam = _builder.CreateTeam(viewModel, View);
                    }
                    TrnTeam = _tournamentService.CalculateHandicap(TrnTeam, TrnEvent);
                }
            }
            // Runs whether or not anything was saved, so the register tab always reflects the
            // entry after a save attempt.
            View.UpdateRegisterTab(View.EntryId);
            return response;
        }

        /// <summary>
        /// Reads the bound model, lets the builder append an empty team row, and rebinds so the
        /// grid shows it.
        /// </summary>
        public void CreateNewTeam()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.createNewTeamRow(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Only acts on rows already stored (non-zero participant id). After the delete, the team's
        /// remaining participants are re-read from the service. An empty result deletes the whole
        /// team, which also posts its refund.
        /// </summary>
        public void DeleteTeamParticipant()
        {
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.TeamParticipantId != 0)
            {
                var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(View.SelectedTeamParticipant.TeamParticipantId);
                _teamParticipantService.Delete(teamParticipant);
                var viewModel = View.BindingView.GetBoundViewModel();
                List<TrnTeamParticipant> participants = _tournamentService.GetTrnTeamParticipantsByTeamID(View.SelectedTeamParticipant.TeamId);
                if (!participants.Any())
                {
                    DeleteTeam();
                    View.UpdateRegisterTab(View.EntryId);

                }


            }
        }

        /// <summary>
        /// Loads the team before deleting it, so RefundAcctTransactions can still read its
        /// divisions and paid-fee flags. The builder then removes the team's rows from the bound
        /// model, totals are refreshed, and the model is rebound.
        /// </summary>
        public void DeleteTeam()
        {
            if (View.SelectedTeamParticipant != null)
            {
                var team = _teamService.Get(View.SelectedTeamParticipant.TeamId, true);
                _teamService.Delete(team);
                RefundAcctTransactions(team);
                var viewModel = View.BindingView.GetBoundViewModel();
                viewModel = _builder.DeleteTeamRows(viewModel, View.SelectedTeamParticipant);
                RefreshTotals();
                View.BindingView.Bind(viewModel);
            }
        }

        /// <summary>
        /// Refunds the handicap fee of one division for a team. It posts nothing if the team is not
        /// found or never paid that fee. A division id that resolves to no division gives a fee of
        /// 0, and a 0 transaction is then posted.
        /// </summary>
        public void RefundAcctTransactionsForHandicapDivisions(long handicapDivisionId, long teamId)
        {
            var team = _teamService.Get(teamId, true);
            if (team != null)
            {
                TrnDivision trnHandicapDivision = null;
                double HandicapFee = 0;
                double NetReimbursement = 0;
                var trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                trnHandicapDivision = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
                HandicapFee = trnHandicapDivision != null ? _builder.GetHandicapFee(handicapDivisionId, trnEvent.PlayersPerTeam.GetValueOrDefault()) : 0;
                if (team.PaidHandicappedFee)
                {
                    NetReimbursement = HandicapFee;
                }
                else
                {
                    return;
                }
                // Forces the amount negative so it is posted as a reimbursement. For example, a
                // fee of 25 posts -25, while 0 or an already negative value passes through
                // unchanged.
                NetReimbursement = NetReimbursement > 0 ? NetReimbursement * -1 : NetReimbursement;
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, NetReimbursement, DateTime.Today, true);
                // Clearing the flag and saving the team makes a second call return early instead
                // of refunding the same fee twice.
                team.PaidHandicappedFee = false;
                _teamService.Save(team);
            }
        }

        /// <summary>
        /// Works like the handicap refund, but uses the scratch division and the PaidScratchFee
        /// flag.
        /// </summary>
        public void RefundAcctTransactionsForScratchDivisions(long scratchDivisionId, long teamId)
        {
            var team = _teamService.Get(teamId, true);
            if (team != null)
            {
                TrnDivision trnScratchDivision = null;
                double ScratchFee = 0;
                double NetReimbursement = 0;
                var trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                trnScratchDivision = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
                // The fee for the scratch division is looked up through GetScratchFee, with the
                // scratch division's id and the event's players per team.
                ScratchFee = trnScratchDivision != null ? _builder.GetScratchFee(scratchDivisionId, trnEvent.PlayersPerTeam.GetValueOrDefault()) : 0;
                // Only a team flagged as having paid the scratch fee is refunded. Otherwise the
                // method returns before posting anything.
                if (team.PaidScratchFee)
                {
                    NetReimbursement = ScratchFee;
                }
                else
                {
                    return;
                }
                // Same sign rule as the handicap refund: a positive fee of 30 becomes -30.
                NetReimbursement = NetReimbursement > 0 ? NetReimbursement * -1 : NetReimbursement;
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, NetReimbursement, DateTime.Today, true);
                // Resetting the flag before saving keeps a repeated call from posting the refund
                // again.
                team.PaidScratchFee = false;
                _teamService.Save(team);
            }
        }

        /// <summary>
        /// Reverses everything charged for a deleted team. The lineage charge is always included,
        /// and each division fee is added only if its paid flag is set.
        /// </summary>
        private void RefundAcctTransactions(TrnTeam team)
        {
            #region Post Reimbursements
            if (team != null)
            {
                TrnDivision trnHandicapDivision = null;
                TrnDivision trnScratchDivision = null;
                double HandicapFee = 0;
                double ScratchFee = 0;
                float LineageCharge = 0;
                double NetReimbursement = 0;
                var TrnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                // A team without a division uses id 0 for the lookup. When no division comes back,
                // that fee counts as 0.
                trnHandicapDivision = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
                trnScratchDivision = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());
                ScratchFee = trnScratchDivision != null ? _builder.GetScratchFee(team.ScratchDivisionId.GetValueOrDefault(), TrnEvent.PlayersPerTeam.GetValueOrDefault()) : 0;
                HandicapFee = trnHandicapDivision != null ? _builder.GetHandicapFee(team.HandicappedDivisionId.GetValueOrDefault(), TrnEvent.PlayersPerTeam.GetValueOrDefault()) : 0;
                // The lineage charge is per player. For example, a linage fee of 3.5 with 4
                // players per team gives 14. Adding a paid handicap fee of 20 makes 34, which is
                // posted as -34.
                LineageCharge = TrnEvent.LinageFee.GetValueOrDefault() * TrnEvent.PlayersPerTeam.GetValueOrDefault();
                NetReimbursement = LineageCharge;
                if (team.PaidHandicappedFee)
                {
                    NetReimbursement = NetReimbursement + HandicapFee;
                }
                if (team.PaidScratchFee)
                {
                    NetReimbursement = NetReimbursement + ScratchFee;
                }
                NetReimbursement = NetReimbursement > 0 ? NetReimbursement * -1 : NetReimbursement;
                // Posts even when the total is 0, and does not reset the paid flags, since the
                // team is being deleted anyway.
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, NetReimbursement, DateTime.Today, true);
            }
            #endregion
        }

        /// <summary>
        /// Returns true only if the event has a squad whose choice number matches the view's
        /// selection. A squad with no choice number counts as 0, so a selection of 0 matches it. An
        /// event with no squads returns false.
        /// </summary>
        public bool CheckSquad()
        {
            int SquadNum = View.SelectedSquad_ChoiceNumber;
            var squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            if (squads.Any())
            {
                bool found = squads.Any(x => x.ChoiceNumber.GetValueOrDefault() == SquadNum);
                return found
                    ? true
                    : false;
            }
            return false;
        }

        /// <summary>
        /// A null selection, or an event with no handicap divisions, returns false. Otherwise it
        /// checks for a handicap division whose choice number (null read as 0) equals the
        /// selection.
        /// </summary>
        public bool CheckHandicapDivision()
        {
            int? DivisionNum = View.SelectedDivision_ChoiceNumber;
            if (DivisionNum == null)
            {
                return false;
            }
            var divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Filtering is skipped for an empty list, which leaves it empty, so the next check
            // returns false either way.
            divisions = divisions.Any() ? divisions = divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList() : divisions;
            if (!divisions.Any())
            {
                return false;
            }
            bool found = divisions.Any(x => x.ChoiceNumber.GetValueOrDefault() == DivisionNum);
            return found
                ? true
                : false;
        }

        /// <summary>
        /// Mirrors CheckHandicapDivision, but only divisions of the scratch type are considered.
        /// </summary>
        public bool CheckScratchDivision()
        {
            int? DivisionNum = View.SelectedDivision_ChoiceNumber;
            if (DivisionNum == null)
            {
                return false;
            }
            var divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            divisions = divisions.Any() ? divisions = divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList() : divisions;
            if (!divisions.Any())
            {
                return false;
            }
            bool found = divisions.Any(x => x.ChoiceNumber.GetValueOrDefault() == DivisionNum);
            return found
                ? true
                : false;
        }

        /// <summary>
        /// Fills the picker's tournament and event ids only when the event is found. The picker is
        /// then enabled and given a selection handler before being shown modally over the view.
        /// </summary>
        public void SelectSquadForm(ISelectSquadView SquadForm)
        {
            var trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                SquadForm.TournamentId = trnEvent.OBSessionId;
                SquadForm.EventId = trnEvent.Id;
            }
            SquadForm.IsEnabled = true;
            // Each call adds another handler to the given form. The handler passes the chosen
            // squad id to the builder and rebinds the view.
            SquadForm.ItemSelected += (sender, args) =>
            {
                var squadChoice = args.Id;
                var viewModel = View.BindingView.GetBoundViewModel();
                viewModel = _builder.UpdateTeamSquad(viewModel, squadChoice, View);
                View.BindingView.Bind(viewModel);
            };
            SquadForm.ShowDialog(View);
        }

        /// <summary>
        /// Resolves the selected choice number to a squad id, with 0 when no squad matches. A null
        /// squad list leaves the model untouched.
        /// </summary>
        public void UpdateTeamSquad()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            if (squads == null)
                return;
            var squad = squads.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedSquad_ChoiceNumber);
            long squadChoice = squad != null ? squad.Id : 0;
            viewModel = _builder.UpdateTeamSquad(viewModel, squadChoice, View);
        }

        /// <summary>
        /// Opens the division picker. Its handler ignores an id of 0 and, for an actual choice,
        /// updates and rebinds the selected team's division.
        /// </summary>
        public void SelectDivisionForm(ISelectDivisionView DivisionForm)
        {
            var trnEvent = _tournamentService.GetTrnEventByID(View.EventId);

            if (trnEvent != null)
            {
                DivisionForm.EventId = trnEvent.Id;
            }
            DivisionForm.ItemSelected += (sender, args) =>
            {
                if (args.Id != 0)
                {
                    var divisionChoice = args.Id;
                    var viewModel = View.BindingView.GetBoundViewModel();
                    // Switching a row from one assigned handicap division to a different one
                    // clears the row's paid flag and marks the choice as manual. This happens
                    // before the inherited Save runs.
                    if (DivisionForm.DivisionType == DivisionTypes.Handicapped.Code && View.SelectedTeamParticipant != null)
                    {
                        if (View.SelectedTeamParticipant.HandicapDivisionId != 0 && View.SelectedTeamParticipant.HandicapDivisionId != divisionChoice)
                        {
                            View.SelectedTeamParticipant.PaidHandicappedFee = false;
                            View.IsManualDivisionSelection = true;
                            // Raised only around the Save call, so AutomaticallyAssignDivision,
                            // which checks this flag, does not replace the hand-picked division
                            // during that save. It is lowered again straight afterwards.
                            View.NoAutoAssignDivision = true;
                            Save();
                            View.NoAutoAssignDivision = false;
                        }

                    }
                    // Same handling as the handicap branch, applied to the scratch division and
                    // its paid flag.
                    if (DivisionForm.DivisionType == DivisionTypes.Scratch.Code && View.SelectedTeamParticipant != null)
                    {
                        if (View.SelectedTeamParticipant.ScratchDivisionId != 0 && View.SelectedTeamParticipant.ScratchDivisionId != divisionChoice)
                        {
                            View.SelectedTeamParticipant.PaidScratchFee = false;
                            View.IsManualDivisionSelection = true;
                            View.NoAutoAssignDivision = true;
                            Save();
                            View.NoAutoAssignDivision = false;
                        }

                    }
                    viewModel = _builder.UpdateTeamDivision(viewModel, divisionChoice, View);

                    View.BindingView.Bind(viewModel);
                }
            };

            DivisionForm.ShowDialog(View);
        }

        /// <summary>
        /// Returns early only when the event has divisions but none of the handicap type. With no
        /// divisions at all, it continues and the choice resolves to 0.
        /// </summary>
        public void UpdateTeamHandicapDivision()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            if (divisions.Any() && !divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
            {
                return;
            }
            divisions = divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList();
            // A null selection never matches, even against a division whose choice number is
            // missing and read as 0.
            var division = divisions.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedDivision_ChoiceNumber && View.SelectedDivision_ChoiceNumber != null);
            long divisionChoice = division != null ? division.Id : 0;
            // A refund is posted only when the row already had a handicap division and the new
            // choice differs. For example, moving from division 12 to a choice with no match (0)
            // refunds division 12's fee.
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.HandicapDivisionId != 0 && View.SelectedTeamParticipant.HandicapDivisionId != divisionChoice)
            {
                RefundAcctTransactionsForHandicapDivisions(View.SelectedTeamParticipant.HandicapDivisionId, View.SelectedTeamParticipant.TeamId);
            }
            viewModel = _builder.UpdateTeamDivision(viewModel, divisionChoice, View);
        }

        /// <summary>
        /// Mirrors UpdateTeamHandicapDivision, with scratch divisions and the scratch refund.
        /// </summary>
        public void UpdateTeamScratchDivision()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            if (divisions.Any() && !divisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
            {
                return;
            }
            divisions = divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList();
            var division = divisions.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedDivision_ChoiceNumber && View.SelectedDivision_ChoiceNumber != null);
            long divisionChoice = division != null ? division.Id : 0;
            // A refund happens only if a scratch division was already set and the new choice
            // resolves to a different id, including 0.
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.ScratchDivisionId != 0 && View.SelectedTeamParticipant.ScratchDivisionId != divisionChoice)
            {
                RefundAcctTransactionsForScratchDivisions(View.SelectedTeamParticipant.ScratchDivisionId, View.SelectedTeamParticipant.TeamId);

            }
            viewModel = _builder.UpdateTeamDivision(viewModel, divisionChoice, View);

        }

        /// <summary>
        /// Fills only the divisions the team does not yet have (null or 0). This happens only once
        /// the builder reports all teammates defined and the view has not suppressed automatic
        /// assignment. The View parameter shadows the property of the same name.
        /// </summary>
        public SignUpAllEventsViewModel AutomaticallyAssignDivision(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, TrnTeam Team)
        {
            if (_builder.IsAllTeamMates_Defined(viewModel, View) && !View.NoAutoAssignDivision)
            {
                if (Team != null)
                {
                    if (Team.HandicappedDivisionId.GetValueOrDefault() == 0)
                    {
                        Team.HandicappedDivisionId = _builder.AssignDivision(viewModel, View, Team.Id, DivisionTypes.Handicapped.Code);
                        // An automatic assignment turns the manual flag off. SaveViewModel then
                        // rebuilds the team from the updated view model.
                        View.IsManualDivisionSelection = false;
                    }
                    if (Team.ScratchDivisionId.GetValueOrDefault() == 0)
                    {
                        Team.ScratchDivisionId = _builder.AssignDivision(viewModel, View, Team.Id, DivisionTypes.Scratch.Code);
                        View.IsManualDivisionSelection = false;
                    }
                    // Saves the team and refreshes its row only when the team is not null.
                    // RefreshTotals runs in every case.
                    _teamService.Save(Team);
                    viewModel = _builder.UpdateTeamRow(viewModel, View, Team.Id);
                }
            }
            RefreshTotals();
            return viewModel;
        }

        /// <summary>
        /// Recomputes the totals through the builder, starting from the currently bound model, and
        /// refreshes the entry's register tab.
        /// </summary>
        public void RefreshTotals()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.RefreshTotal(viewModel);
            var trnEntryAcctTransactions = _trnEntryAcctTransactionService.GetTrnEntryAcctTransactionsByTrnEntryId(View.EntryId);
            View.UpdateRegisterTab(View.EntryId);
        }

        /// <summary>
        /// Returns the handicap division's FeeRequired setting. It returns false when no row is
        /// selected or the row's division id finds no division.
        /// </summary>
        public bool IsHandicapFeeRequired()
        {
            if (View.SelectedTeamParticipant != null)
            {
                var handicapDiv = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.HandicapDivisionId);
                if (handicapDiv != null)
                {
                    return handicapDiv.FeeRequired;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the scratch division's FeeRequired setting, and false when no row is selected or
        /// the row's division id finds no division.
        /// </summary>
        public bool IsScratchFeeRequired()
        {
            if (View.SelectedTeamParticipant != null)
            {
                var scratchDiv = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.ScratchDivisionId);
                if (scratchDiv != null)
                {
                    return scratchDiv.FeeRequired;
                }
            }
            return false;
        }
    }
}
