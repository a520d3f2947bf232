/*
 * Runs the team sign-up screen for one entry and event. The builder builds and changes the view
 * model, and the tournament, team, team participant and account transaction services persist it.
 * Saving goes through the base presenter overrides: Validate rejects a team with a duplicate
 * bowler, and SaveViewModel stores the team and its participants, then recalculates entering
 * average, divisions and handicap, and may add a blank team row. Most public methods read the
 * model bound to View.BindingView, change it through the builder, then rebind or refresh totals.
 * Deleting a team or changing its division posts negative entry-fee transactions as refunds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

using FENROVAN.WinLABS.Entities;

using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// Presenter for the team sign-up screen. The generic base receives the duplicate alert
    /// service, and the overrides below supply its view, its initial bindings, its validation and
    /// its save.
    /// </summary>
    public class SignUpTeamPresenter : SignUpParticipantPresenter<SignUpTeamViewModel>
    {
        #region Variables

        /// <summary>
        /// Set only in the constructor. The builder converts between screen rows and entities, and
        /// the services load and persist them.
        /// </summary>
        private readonly ISignUpTeamBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnEntryAcctTransactionService _trnEntryAcctTransactionService;

        #endregion

        #region Constructors

        public SignUpTeamPresenter(ISignUpTeamBuilder builder, ITournamentService tournamentService, ITrnTeamService teamService, 
            ITrnTeamParticipantService teamParticipantService, ITrnEntryAcctTransactionService trnEntryAcctTransactionService,
            IDuplicateAlertService duplicateAlertService)
            : base(duplicateAlertService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _trnEntryAcctTransactionService = trnEntryAcctTransactionService;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The constructor does not set this. It must be assigned before any method runs, because
        /// nearly every method reads it.
        /// </summary>
        public ISignUpTeamView View { get; set; }

        #endregion

        #region Base Presenter Overrides

        protected override SignUpTeamViewModel GetViewModelBindings()
        {
            // Built for the view's current EntryId and EventId.
            SignUpTeamViewModel viewModel = _builder.GetViewModel(View.EntryId, View.EventId);

            // The participant list is taken before CreateNewTeamCore may add a blank row, so the
            // line-up update sees only the rows the builder produced.
            List<TrnTeamParticipant> teamParticipants = _builder.GetTeamParticipantList(viewModel);
            _tournamentService.UpdateTeamParticipantLineUp(teamParticipants);

            // Adds a blank team row only when no row with TeamId 0 exists yet, so reloading the
            // bindings does not stack empty rows.
            CreateNewTeamCore(viewModel);

            View.UpdateRegisterTab(View.EntryId);

            return viewModel;
        }

        protected override IBindingValidatingView<SignUpTeamViewModel> GetView()
        {
            return View;
        }

        protected override bool BeforeSaveAction(SignUpTeamViewModel viewModel)
        {
            // Always lets the save proceed.
            return true;
        }

        protected override bool Validate(SignUpTeamViewModel viewModel)
        {
            var teamParticipantRow = View.SelectedTeamParticipant;
            // With no selected row there is nothing to check. Validation then passes without the
            // base check, and SaveViewModel returns success in the same case.
            if (teamParticipantRow == null)
            {
                return true;
            }

            // Checks only the rows that share the selected row's team. A duplicate blocks the save
            // before base validation runs.
            if (HasDuplicateBowler(teamParticipantRow.TeamId))
            {
                return false;
            }

            return base.Validate(viewModel);
        }

        protected override BaseResponse SaveViewModel(SignUpTeamViewModel viewModel)
        {
            var teamParticipantRow = View.SelectedTeamParticipant;
            if (teamParticipantRow == null)
            {
                return BaseResponse.Success;
            }

            // The team is built from the view model and the view, then saved. The recap sheet
            // number is assigned only after that save, and team.Id, read after Save, keys every
            // participant save below.
            TrnTeam team = _builder.CreateTeam(viewModel, View);

            var response = _teamService.Save(team);
            
            _tournamentService.AssignRecapSheetNumber(team);

            // Participants are saved, and average, divisions and handicap recalculated, only when
            // the selected row has a bowler. A row without a bowler saves just the team.
            if (teamParticipantRow.RosterParticipantId != 0L)
            {
                // Rows are filtered to those carrying the saved team's Id. If none match, the else
                // branch saves the selected row alone, with its RosterParticipantId copied from
                // the view model's SelectedTeamParticipant.
                List<SignUpTeamParticipantRow> teamParticipants = GetTeamParticipants(viewModel.TeamParticipantRows, team.Id);

                if (teamParticipants.Count > 0)
                {
                    foreach (var tp in teamParticipants)
                    {
                        TrnTeamParticipant teamParticipant = _builder.CreateTeamParticipant(tp, team.Id);
                        // Each participant save result is folded into the team save response, so
                        // the caller sees every outcome together.
                        response.AddResponse(_teamParticipantService.Save(teamParticipant));
                        // The stored Id is written back to the row. DeleteTeamParticipant ignores
                        // rows whose TeamParticipantId is 0, so it needs this Id to find the row.
                        tp.TeamParticipantId = teamParticipant.Id;
                    }
                }
                else
                {
                    teamParticipantRow.RosterParticipantId = viewModel.SelectedTeamParticipant.RosterParticipantId;
                    TrnTeamParticipant teamParticipant = _builder.CreateTeamParticipant(teamParticipantRow, team.Id);
                    response.AddResponse(_teamParticipantService.Save(teamParticipant));
                    teamParticipantRow.TeamParticipantId = teamParticipant.Id;
                }
                
                // Refreshes the grid rows for this team after the participant Ids have been
                // written back.
                _builder.UpdateTeamRows(viewModel, teamParticipantRow, team.Id);

                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);

                // Auto-assignment runs after the entering average is recalculated. It fills only
                // empty division ids, saves the team and refreshes totals.
                team = _tournamentService.CalculateEnteringAverage(team, trnEvent);
                AutomaticallyAssignDivision(viewModel, team);
                // Unless the user picked a division by hand, the team is rebuilt from the view
                // model so the handicap uses the builder's current view of it. After a manual
                // pick, the object from CalculateEnteringAverage is kept.
                if (!View.IsManualDivisionSelection)
                {
                    team = _builder.CreateTeam(viewModel, View);
                }
                _tournamentService.CalculateHandicap(team, trnEvent);
            }


            // Adds a blank team row once this team has as many saved participants as
            // MaxNumberOfTeam. It returns early for a row without a bowler.
            AutomaticCreateNewTeam(viewModel, teamParticipantRow);

            // Carries the team save and the participant saves. The recap, average and handicap
            // calls add nothing to it.
            return response;
        }

        #endregion

        #region Public Methods

        public void CreateNewTeam()
        {
            // Works on the model currently bound to the screen, so rows typed but not yet saved
            // are kept.
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            CreateNewTeamCore(viewModel);
        }

        public void DeleteTeamParticipant()
        {
            // Only a persisted participant, one with a nonzero TeamParticipantId, is deleted.
            // Blank or unsaved rows are ignored.
            if ((View.SelectedTeamParticipant != null) && (View.SelectedTeamParticipant.TeamParticipantId != 0))
            {
                TrnTeamParticipant teamParticipant = _tournamentService.GetTrnTeamParticipantByID(View.SelectedTeamParticipant.TeamParticipantId);

                _teamParticipantService.Delete(teamParticipant);
                
                // Unbind Screen Data into View Model if there are unsaved changes
                SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

                // Queried after the delete, so an empty list means the removed participant was the
                // team's last one. DeleteTeam then removes the team and refunds its fees, which
                // still relies on SelectedTeamParticipant being set.
                List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(View.SelectedTeamParticipant.TeamId);
                if (!teamParticipants.Any())
                {
                    DeleteTeam();
                }
            }
        }

        public void DeleteTeam()
        {
            if (View.SelectedTeamParticipant != null)
            {
                // If no stored team matches the selected row's TeamId, nothing is deleted or
                // refunded.
                TrnTeam team = _teamService.Get(View.SelectedTeamParticipant.TeamId, true);
                if (team == null)
                {
                    return;
                }

                _teamService.Delete(team);
                // The refund uses the in-memory team loaded before the delete, which still holds
                // its division ids and paid flags.
                RefundAcctTransactions(team);

                // Unbind Screen Data into View Model if there are unsaved changes
                SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

                // The builder removes the selected team's rows from the model unbound above.
                viewModel = _builder.DeleteTeamRows(viewModel, View.SelectedTeamParticipant);

                RefreshTotals();

                // When the last team is gone, a blank team row is added so the grid keeps a row
                // for new entry.
                if (!viewModel.TeamParticipantRows.Any())
                {
                    viewModel = _builder.CreateNewTeamRow(viewModel);
                }
                
                // Rebind view with updated Recap Data
                View.BindingView.Bind(viewModel);

                View.UpdateRegisterTab(View.EntryId);
            }
        }

        /// <summary>
        /// Refunds one handicap division fee for a team, only if that fee was marked paid. For
        /// example, a fee of 40 is posted as -40, then PaidHandicappedFee is cleared and saved, so
        /// a second call refunds nothing.
        /// </summary>
        public void RefundAcctTransactionsForHandicapDivisions(long handicapDivisionId, long teamId)
        {
            TrnTeam team = _teamService.Get(teamId, true);
            if (team == null)
            {
                return;
            }

            TrnEvent tournamentForEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);

            TrnDivision handicapDivision = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
            // The fee depends on the event's players per team, and a null PlayersPerTeam becomes
            // 0. If the division lookup returns null, the fee is 0.
            double handicapFee = handicapDivision != null ? _builder.GetHandicapFee(handicapDivisionId, tournamentForEvent.PlayersPerTeam.GetValueOrDefault()) : 0;

            double amount;
            // only refund if the fee was paid before
            if (team.PaidHandicappedFee)
            {
                amount = handicapFee;
            }
            else
            {
                return;
            }

            // a refund is always posted as a negative amount
            amount = amount > 0 ? amount * -1 : amount;
            
            _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, amount, DateTime.Today,true);
            // Clearing the flag and saving the team stops the same fee from being refunded twice.
            team.PaidHandicappedFee = false;
            _teamService.Save(team);
        }

        /// <summary>
        /// Mirrors the handicap refund for the scratch division, using GetScratchFee and
        /// PaidScratchFee.
        /// </summary>
        public void RefundAcctTransactionsForScratchDivisions(long scratchDivisionId, long teamId)
        {
            TrnTeam team = _teamService.Get(teamId, true);
            if (team == null)
            {
                return;
            }

            TrnEvent tournamentForEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);

            TrnDivision scratchDivision = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
            double scratchFee = scratchDivision != null ? _builder.GetScratchFee(scratchDivisionId, tournamentForEvent.PlayersPerTeam.GetValueOrDefault()) : 0;
            
            double amount;
            // only refund if the fee was paid before
            if (team.PaidScratchFee)
            {
                amount = scratchFee;
            }
            else
            {
                return;
            }

            // a refund is always posted as a negative amount
            amount = amount > 0 ? amount * -1 : amount;
            
            _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, amount, DateTime.Today,true);
            team.PaidScratchFee = false;
            _teamService.Save(team);
        }

        /// <summary>
        /// Builds the full refund for a deleted team: the linage fee times players per team, plus
        /// each division fee whose paid flag is set. For example, linage 10 with 4 players gives
        /// 40; with a paid handicap fee of 20 and an unpaid scratch fee of 30 the total is 60,
        /// posted as -60. The paid flags are not cleared here.
        /// </summary>
        private void RefundAcctTransactions(TrnTeam team)
        {
            if (team == null)
            {
                return;
            }

            // A team with no division gets id 0. When that lookup returns null, the matching fee
            // counts as 0.
            long scratchDivisionId = team.ScratchDivisionId.GetValueOrDefault();
            long handicapDivisionId = team.HandicappedDivisionId.GetValueOrDefault();
            TrnEvent tournamentForEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
            short playersPerTeam = tournamentForEvent.PlayersPerTeam.GetValueOrDefault();
            float linageFee = (float)(tournamentForEvent.LinageFee.GetValueOrDefault() * playersPerTeam);
            TrnDivision handicapDivision = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
            TrnDivision scratchDivision = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
            double scratchFee = scratchDivision != null ? _builder.GetScratchFee(scratchDivisionId, playersPerTeam) : 0;
            double handicapFee = handicapDivision != null ? _builder.GetHandicapFee(handicapDivisionId, playersPerTeam) : 0;

            // The linage fee is always part of the refund, whatever the paid flags say.
            double amount = linageFee;
            // only refund if the fee was paid before
            if (team.PaidHandicappedFee)
            {
                amount += handicapFee;
            }
            if (team.PaidScratchFee)
            {
                amount += scratchFee;
            }
            // a refund is always posted as a negative amount
            amount = amount > 0 ? amount * -1 : amount;

            _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, amount, DateTime.Today,true);
        }

        public void Autofill()
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

            // Teams for the entry are narrowed to the current event. The first match's Id is
            // passed to Autofill_Team, or 0 when the entry has no team in this event.
            List<TrnTeam> teams = _tournamentService.GetTrnTeamsByEntryID(View.EntryId);
            if (teams.Any())
            {
                // autofill of a team modifies the handicap division of the given team 
                // which in turn might require signing up for a new division 
                // that division might be assigned to another team in the same tournament
                teams = teams.Where(x => x.TrnEventId == View.EventId).ToList();
            }

            TrnTeam team;
            if (teams.Any())
            {
                team = _tournamentService.Autofill_Team(View.EntryId, View.EventId, teams.First().Id, viewModel.TeamName);
            }
            else
            {
                team = _tournamentService.Autofill_Team(View.EntryId, View.EventId, 0, viewModel.TeamName);
            }

            // When the service returns no team, the screen is left as it was.
            if (team == null)
            {
                return;
            }

            // The autofilled team replaces the bound model's data, and the screen is rebound
            // before totals are refreshed.
            viewModel = _builder.Autofill(viewModel, View, team);
            View.BindingView.Bind(viewModel);
            RefreshTotals();
            RefreshTotals();
        }

        public bool CheckSquad()
        {
            // Returns true only when some squad of this event has the selected choice number. A
            // squad with a null ChoiceNumber counts as 0, so selecting 0 matches it.
            int squadNum = View.SelectedSquad_ChoiceNumber;
            List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            if (!squads.Any())
            {
                return false;
            }

            if (squads.Any(x => (x.ChoiceNumber.GetValueOrDefault() == squadNum)))
            {
                return true;
            }

            return false;
        }

        public bool CheckHandicapDivision()
        {
            List<TrnDivision> divisions;

            // A null selection means no division was chosen, so the check fails before the
            // divisions are loaded.
            int? divisionNum = View.SelectedDivision_ChoiceNumber;
            if (divisionNum == null)
            {
                return false;
            }

            divisionNum = View.SelectedDivision_ChoiceNumber.GetValueOrDefault(); //Selected nullable division value

            divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Only Handicapped divisions are kept. An event with no divisions stays empty, and the
            // check then returns false.
            divisions = divisions.Any() ? divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList() : divisions;

            if (!divisions.Any())
            {
                return false;
            }

            // A division with a null ChoiceNumber is compared as 0.
            if (divisions.Any(x => (x.ChoiceNumber.GetValueOrDefault() == divisionNum)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same check as CheckHandicapDivision, but against Scratch divisions only.
        /// </summary>
        public bool CheckScratchDivision()
        {
            List<TrnDivision> divisions;

            int? divisionNum = View.SelectedDivision_ChoiceNumber;
            if (divisionNum == null)
            {
                return false;
            }

            divisionNum = View.SelectedDivision_ChoiceNumber.GetValueOrDefault(); //Selected nullable division value
            
            divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            divisions = divisions.Any() ? divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList() : divisions;

            if (!divisions.Any())
            {
                return false;
            }

            if (divisions.Any(x => (x.ChoiceNumber.GetValueOrDefault() == divisionNum)))
            {
                return true;
            }

            return false;
        }

        public void SelectSquadForm(ISelectSquadView squadForm)
        {
            // If the event is not found, the form opens without tournament or event ids, but it is
            // still enabled.
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                squadForm.TournamentId = trnEvent.OBSessionId;
                squadForm.EventId = trnEvent.Id;
            }

            squadForm.IsEnabled = true;
            // Runs when the user picks a squad. The squad is applied to the freshly unbound model
            // and rebound before Save, so the save sees the new squad.
            squadForm.ItemSelected +=
                delegate(object sender, IdEventArgs args)
                    {
                        long squadId = args.Id;

                        SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

                        viewModel = _builder.UpdateTeamSquad(viewModel, squadId, View);
                        View.BindingView.Bind(viewModel);
                        Save();
                    };

            // Shown modally with the sign-up view as owner.
            squadForm.ShowDialog(View);
        }

        /// <summary>
        /// Assigns the team to the squad matching the selected squad choice number.
        /// </summary>
        public void UpdateTeamSquad()
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            // A null list stops the method. An empty list instead leaves squad null and passes id
            // 0 to the builder.
            if (squads == null)
            {
                return;
            }

            // Matches on ChoiceNumber, with a null choice compared as 0.
            TrnSquad squad = squads.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedSquad_ChoiceNumber);

            long squadId = squad != null ? squad.Id : 0;

            // The builder's result is not rebound here.
            _builder.UpdateTeamSquad(viewModel, squadId, View);
        }

        public void SelectDivisionForm(ISelectDivisionView divisionForm)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                // If the event is not found, EventId is left unset on the form.
                divisionForm.EventId = trnEvent.Id;
            }

            divisionForm.ItemSelected +=
                delegate(object sender, IdEventArgs args)
                    {
                        long divisionId = args.Id;

                        // A pick with id 0 is ignored.
                        if (divisionId != 0)
                        {
                            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

                            if (IsHandicapped(divisionForm.DivisionType, View.SelectedTeamParticipant, divisionId))
                            {
                                // Marks the new division's fee unpaid and the selection as manual.
                                // IsManualDivisionSelection stays set afterwards, which later
                                // stops SaveViewModel from rebuilding the team before the handicap
                                // calculation.
                                View.SelectedTeamParticipant.PaidHandicappedFee = false;
                                View.IsManualDivisionSelection = true;
                                // NoAutoAssignDivision is true only around this Save, so
                                // AutomaticallyAssignDivision does nothing during it and a manual
                                // pick is not overwritten.
                                View.NoAutoAssignDivision = true;
                                Save();
                                View.NoAutoAssignDivision = false;
                            }

                            if (IsScratch(divisionForm.DivisionType, View.SelectedTeamParticipant, divisionId))
                            {
                                View.SelectedTeamParticipant.PaidScratchFee = false;
                                View.IsManualDivisionSelection = true;
                                View.NoAutoAssignDivision = true;
                                Save();
                                View.NoAutoAssignDivision = false;
                            }

                            // After any type-specific save, the division is applied to the model,
                            // rebound and saved again.
                            viewModel = _builder.UpdateTeamDivision(viewModel, divisionId, View);
                            View.BindingView.Bind(viewModel);
                            Save();
                        }
                    };

            divisionForm.ShowDialog(View);
        }

        public void UpdateTeamHandicapDivision()
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            if (divisions.Any())
            {
                // If the event has divisions but none is Handicapped, nothing changes. With no
                // divisions at all, the lookup below finds nothing and the id becomes 0.
                if (!divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
                {
                    return;
                }

                divisions = divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList();
            }

            // No match on ChoiceNumber, with null compared as 0, yields division id 0.
            TrnDivision division = divisions.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedDivision_ChoiceNumber);

            long divisionId = division != null ? division.Id : 0;

            // team division happens to be set for Handicap
            // also, the team is being updated
            // then we must refund the fee for the Handicap from the previous team before setting it
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.HandicapDivisionId != 0 && View.SelectedTeamParticipant.HandicapDivisionId != divisionId)
            {
                RefundAcctTransactionsForHandicapDivisions(View.SelectedTeamParticipant.HandicapDivisionId, View.SelectedTeamParticipant.TeamId);
            }
            
            // Updates the bound model in place without rebinding.
            _builder.UpdateTeamDivision(viewModel, divisionId, View);
        }

        public void UpdateTeamScratchDivision()
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Same flow as UpdateTeamHandicapDivision, applied to Scratch divisions and the
            // scratch fee.
            if (divisions.Any())
            {
                if (!divisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
                {
                    return;
                }

                divisions = divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList();
            }

            TrnDivision division = divisions.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedDivision_ChoiceNumber);

            long divisionId = division != null ? division.Id : 0;

            // team division happens to be set for Scratch
            // also, the team is being updated
            // then we must refund the fee for the Scratch from the previous team before setting it
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.ScratchDivisionId != 0 && View.SelectedTeamParticipant.ScratchDivisionId != divisionId)
            {
                RefundAcctTransactionsForScratchDivisions(View.SelectedTeamParticipant.ScratchDivisionId, View.SelectedTeamParticipant.TeamId);
            }
          
            _builder.UpdateTeamDivision(viewModel, divisionId, View);
        }

        public void RefreshTotals()
        {
            // The builder recomputes totals on the bound model, then the register tab is refreshed
            // for this entry.
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.RefreshTotal(viewModel);
            View.UpdateRegisterTab(View.EntryId);
        }

        public bool IsBowlerAlreadyInTeam(SignUpTeamParticipantRow teamParticipant)
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Compares the given row only against rows of its own team, as the screen currently
            // holds them.
            List<SignUpTeamParticipantRow> teamParticipants = GetTeamParticipants(viewModel.TeamParticipantRows, teamParticipant.TeamId);

            var result = IsBowlerAlreadyInTeamCore(teamParticipant, teamParticipants);
            return result;
        }

        public string GetBowlerName(SignUpTeamParticipantRow teamParticipant)
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

            // The name comes from the view model's BowlerNames, keyed by the row's
            // RosterParticipantId.
            return GetBowlerName(viewModel.BowlerNames, teamParticipant.RosterParticipantId);
        }

        public bool IsHandicapFeeRequired()
        {
            // Returns false with no selected row, or when the handicap division lookup returns
            // null, for example when no division is set.
            if (View.SelectedTeamParticipant != null)
            {
                TrnDivision division = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.HandicapDivisionId);

                if (division != null)
                {
                    return division.FeeRequired;
                }
            }

            return false;
        }

        public bool IsScratchFeeRequired()
        {
            // Same as IsHandicapFeeRequired, but for the selected row's scratch division.
            if (View.SelectedTeamParticipant != null)
            {
                TrnDivision division = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.ScratchDivisionId);

                if (division != null)
                {
                    return division.FeeRequired;
                }
            }

            return false;
        }

        public void UpdateTeamNames()
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();

            // Skipped when no model is bound. Otherwise the typed team name is applied for this
            // event and entry through the team service.
            if (viewModel != null)
            {
                _teamService.UpdateTeamNames_Teams(View.EventId, View.EntryId, viewModel.TeamName);
            }
        }

        #endregion

        #region Private Methods

        private bool HasDuplicateBowler(long teamId)
        {
            SignUpTeamViewModel viewModel = View.BindingView.GetBoundViewModel();
            var teamParticipants = GetTeamParticipants(viewModel.TeamParticipantRows, teamId);
            // A separate list copy is checked against each row of the same team. The result is
            // true when any row is reported as already in the team.
            var teamParticipantsB = teamParticipants.ToList();

            var result = teamParticipants.Any(
                a => IsBowlerAlreadyInTeamCore(a, teamParticipantsB));

            return result;
        }

        private void AutomaticallyAssignDivision(SignUpTeamViewModel viewModel, TrnTeam team)
        {
            // Runs only when every teammate is defined, auto-assignment is not suppressed, and a
            // team exists. Only a division id that is null or 0 is filled, so existing divisions
            // are kept.
            if (_builder.IsAllTeamMates_Defined(viewModel, View) && !View.NoAutoAssignDivision && team != null)
            {
                if (team.HandicappedDivisionId.GetValueOrDefault() == 0)
                {
                    team.HandicappedDivisionId = _builder.AssignDivision(viewModel, View, team.Id, DivisionTypes.Handicapped.Code);
                }
                if (team.ScratchDivisionId.GetValueOrDefault() == 0)
                {
                    team.ScratchDivisionId = _builder.AssignDivision(viewModel, View, team.Id, DivisionTypes.Scratch.Code);
                }
                // The team is saved and its rows refreshed only inside this branch.
                _teamService.Save(team);
                _builder.UpdateTeamRows(viewModel, View.SelectedTeamParticipant, team.Id);
            }
            // Totals are refreshed whether or not any division was assigned.
            RefreshTotals();
        }

        private void CreateNewTeamCore(SignUpTeamViewModel viewModel)
        {
            // A row with TeamId 0 is an unsaved blank row, so at most one is kept.
            if (viewModel.TeamParticipantRows.Any(x => x.TeamId == 0))
            {
                return;
            }

            _builder.CreateNewTeamRow(viewModel);
        }

        private void AutomaticCreateNewTeam(SignUpTeamViewModel viewModel, SignUpTeamParticipantRow selectedTeamParticipant)
        {
            // MaxNumberOfTeam 0 turns automatic creation off. A missing row or one without a
            // bowler also stops it.
            if(selectedTeamParticipant == null || selectedTeamParticipant.RosterParticipantId == 0 || viewModel.MaxNumberOfTeam == 0)
            {
                return;
            }

            var teamParticipantRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == selectedTeamParticipant.TeamId).ToList();
            var teamParticipantRowsWithTeamParticipantIdGreaterThanZero = teamParticipantRows.Any() ? teamParticipantRows.Where(x => x.TeamParticipantId != 0).ToList() : new List<SignUpTeamParticipantRow>();
            // For example, with MaxNumberOfTeam 4 and four rows of this team holding nonzero
            // TeamParticipantIds, a new team row is added. With three such rows, nothing happens.
            if (teamParticipantRowsWithTeamParticipantIdGreaterThanZero.Any() && teamParticipantRowsWithTeamParticipantIdGreaterThanZero.Count == viewModel.MaxNumberOfTeam)
            {
               // CreateNewTeam unbinds the model from the screen again, rather than using the
               // viewModel passed in.
               CreateNewTeam();
            }
        }
        
        #endregion
    }
}
