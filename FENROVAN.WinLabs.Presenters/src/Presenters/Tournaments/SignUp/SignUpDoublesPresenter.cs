/*
 * Runs the doubles sign-up screen. It loads a view model through a builder, validates and saves
 * the selected team row as a team with its participant records, and then recalculates entering
 * average, divisions, handicap and register totals. Its working state comes from View: entry and
 * event ids, the selected team participant row, the selected squad or division choice numbers, and
 * flags for manual or suppressed division assignment. Results go back by rebinding the view model
 * and refreshing the register tab. Deleting the last participant deletes the team and posts
 * negative entry-fee transactions, and changing a division posts a refund of any fee paid for the
 * old one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// Inherits Save, Validate, duplicate-alert handling and the bowler lookup helpers from
    /// SignUpParticipantPresenter. This class supplies the view, the bound view model and the
    /// doubles-specific save path.
    /// </summary>
    public class SignUpDoublesPresenter : SignUpParticipantPresenter<SignUpDoublesViewModel>
    {
        #region Declarations
        private readonly ISignUpDoublesBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnEntryAcctTransactionService _trnEntryAcctTransactionService;
        #endregion

        #region Constructor
        public SignUpDoublesPresenter(ISignUpDoublesBuilder builder, ITournamentService tournamentService, ITrnTeamService teamService, ITrnTeamParticipantService teamParticipantService, ITrnEntryAcctTransactionService trnEntryAcctTransactionService, IDuplicateAlertService duplicateAlertService)
            : base(duplicateAlertService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _trnEntryAcctTransactionService = trnEntryAcctTransactionService;
        }
        #endregion

        #region ISignUpDoublesParticipant
        /// <summary>
        /// Must be set before any other member is used, because every method reads it without a
        /// null check.
        /// </summary>
        public ISignUpDoublesView View { get; set; }
        #endregion

        #region GetViewModelBindings Method

        /// <summary>
        /// Loads rows for the current entry and event, then refreshes the register tab so the
        /// totals it shows match the freshly built rows.
        /// </summary>
        protected override SignUpDoublesViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.EntryId, View.EventId);
            View.UpdateRegisterTab(View.EntryId);
            return viewModel;
        }
        #endregion

        protected override IBindingValidatingView<SignUpDoublesViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Passes with no checks when no row is selected or the selected row has no bowler
        /// (RosterParticipantId 0), because SaveViewModel saves nothing in that case. Otherwise a
        /// bowler listed twice on the same team fails before the base rules run.
        /// </summary>
        protected override bool Validate(SignUpDoublesViewModel viewModel)
        {
            SignUpTeamParticipantRow originalTeamParticipant = View.SelectedTeamParticipant;

            if (originalTeamParticipant == null || originalTeamParticipant.RosterParticipantId == 0)
            {
                return true;
            }

            if (HasDuplicateBowler(originalTeamParticipant.TeamId))
            {
                return false;
            }

            return base.Validate(viewModel);
        }

        /// <summary>
        /// Saves the team, then its participant rows, then rebuilds the row, assigns divisions,
        /// calculates handicap and syncs squads. Each later step needs the team id produced by the
        /// first save.
        /// </summary>
        protected override BaseResponse SaveViewModel(SignUpDoublesViewModel viewModel)
        {
            var response = new SaveResponse();
            SignUpTeamParticipantRow originalTeamParticipant = View.SelectedTeamParticipant;

            // Same guard as Validate: an empty or unselected row returns success without touching
            // storage.
            if (originalTeamParticipant == null || originalTeamParticipant.RosterParticipantId == 0)
            {
                return ValidationResponse.Success;
            }

            //Save Team
            TrnTeam team = _builder.CreateTeam(viewModel, View);
            // Every service response is collected into one SaveResponse, so a failure from the
            // team save or from any participant save is reported together in the result.
            response.AddResponse(_teamService.Save(team));

            //Squad
            _tournamentService.AssignRecapSheetNumber(team);

            // Save Team's Active Participant
            List<SignUpTeamParticipantRow> teamParticipantRows = GetTeamParticipants(viewModel.TeamParticipantRows, originalTeamParticipant.TeamId);
            // Only rows whose TeamId matches the selected row are saved, each tied to team.Id. The
            // generated id is written back onto the row because DeleteTeamParticipant ignores rows
            // whose TeamParticipantId is 0.
            foreach (SignUpTeamParticipantRow teamParticipantRow in teamParticipantRows)
            {
                TrnTeamParticipant teamParticipant = _builder.CreateTeamParticipant(teamParticipantRow, team.Id);
                response.AddResponse(_teamParticipantService.Save(teamParticipant));
                teamParticipantRow.TeamParticipantId = teamParticipant.Id;
            }

            //Change Name
            team.Name = _teamService.GetDoublesTeamName(team.Id);
            
            // Synch viewModel
            viewModel = _builder.UpdateTeamRow(viewModel, originalTeamParticipant, team.Id);
            {
                // The event is loaded once here and reused for both the entering-average and the
                // handicap calculation.
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
               
                //automatically calculate and assign division
                team = _tournamentService.CalculateEnteringAverage(team, trnEvent);
                // Division assignment sees the entering average just calculated, and it may save
                // the team and update the bound rows.
                viewModel = AutomaticallyAssignDivision(viewModel, View, team);
                // After an automatic assignment the team is rebuilt from the updated view model,
                // so the handicap is calculated with the assigned divisions. After a manual
                // selection the team returned by CalculateEnteringAverage is used as is.
                if (!View.IsManualDivisionSelection) { team = _builder.CreateTeam(viewModel, View); }
                
                _tournamentService.CalculateHandicap(team, trnEvent);

                // Synch viewModel
                SynchronizeDoublesAndSinglesParticipation(viewModel, View);
                // Refreshed last so the register reflects the fees and divisions written during
                // this save.
                View.UpdateRegisterTab(View.EntryId);
                return response;
            }
        }
        #region CreateNew Methods
        /// <summary>
        /// Adds a blank team row and rebinds. Nothing is stored until a bowler is set in the row
        /// and SaveViewModel runs.
        /// </summary>
        public void CreateNewTeam()
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();

            viewModel = _builder.CreateNewTeamRow(viewModel);


            View.BindingView.Bind(viewModel);
            View.UpdateRegisterTab(View.EntryId);


        }
        #endregion

        #region DeleteTeam Methods

        /// <summary>
        /// Removes the stored participant record for the selected row. When the team then has no
        /// participants in storage, the whole team goes through DeleteTeam, which also posts the
        /// fee refund.
        /// </summary>
        public void DeleteTeamParticipant()
        {
            //If trnParticipant is a new entry, do not delete.
            if (View.SelectedTeamParticipant != null &&
                View.SelectedTeamParticipant.TeamParticipantId != 0)
            {
                TrnTeamParticipant teamParticipantTemp = _tournamentService.GetTrnTeamParticipantByID(View.SelectedTeamParticipant.TeamParticipantId);

                _teamParticipantService.Delete(teamParticipantTemp);

                SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();

                // Read after the delete, so the removed record is not counted. A doubles team with
                // two stored players keeps the team after the first removal and is deleted after
                // the second.
                List<TrnTeamParticipant> participantCheck = _tournamentService.GetTrnTeamParticipantsByTeamID(View.SelectedTeamParticipant.TeamId);

                if (!(participantCheck.Any()))
                {
                    DeleteTeam();
                }

                SynchronizeDoublesAndSinglesParticipation(viewModel, View);
            }

        }
       
        /// <summary>
        /// Deletes the selected row's team, posts a credit for its fees, removes its rows from the
        /// bound view model, and rebuilds the register once the entry has no teams left in the
        /// event.
        /// </summary>
        public void DeleteTeam()
        {
            if (View.SelectedTeamParticipant == null) { return; }
           
            //Delete
            TrnTeam team = _teamService.Get(View.SelectedTeamParticipant.TeamId, true);
            // A team that cannot be loaded ends the method with nothing deleted, refunded or
            // rebound.
            if (team == null) { return; }
            
            BaseResponse response = _teamService.Delete(team);
            // The refund is worked out from the team object loaded before the delete, using its
            // division ids and paid-fee flags.
            RefundAcctTransactions(team);

            // Synch viewModel
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.DeleteTeamRows(viewModel, View.SelectedTeamParticipant);
            RefreshTotals();
            View.BindingView.Bind(viewModel);

            SynchronizeDoublesAndSinglesParticipation(viewModel, View);

            // The register is rebuilt only after a successful delete, and only when the teams
            // query returns no teams for this entry and event.
            if (response.IsSuccessful)
            {
                List<TrnTeam> teams = _teamService.GetTeamsByEntryAndEventID(View.EventId, View.EntryId);
                if (!teams.Any())
                {
                    _trnEntryAcctTransactionService.RebuildTournamentRegister(View.EntryId);
                }
            }
            View.UpdateRegisterTab(View.EntryId);
        }

        //Double Fee Refunds

        public void RefundAcctTransactionsForHandicapDivisions(long handicapDivisionId, long teamId)
        {
            // Posts a credit for the handicap fee only when the team's PaidHandicappedFee flag is
            // true, then clears the flag and saves the team. A second call for the same team
            // returns early and posts nothing.
            TrnTeam team = _teamService.Get(teamId, true);

            if (team != null)
            {
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                Int16 playersPerTeam = trnEvent.PlayersPerTeam.GetValueOrDefault();

                TrnDivision divisionHandicap = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
                // The fee is 0 when the division id does not load. A team flagged as paid then
                // gets a posting of 0 and still has its flag cleared.
                double handicapFeeDoubles = divisionHandicap != null ? _builder.GetHandicapFee(handicapDivisionId, playersPerTeam) : 0; //DoublesFees

                double tempAmount;
                if (team.PaidHandicappedFee == true)
                {
                    tempAmount = handicapFeeDoubles;
                }
                else
                {
                    return;
                }

                // Positive fees are negated so the posting is a credit. For example, a 20 fee
                // posts -20, while 0 or a negative value passes through unchanged.
                tempAmount = tempAmount > 0 ? tempAmount * -1 : tempAmount;
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, tempAmount, DateTime.Today, true);

                team.PaidHandicappedFee = false;
                _teamService.Save(team);

            }
        }

        /// <summary>
        /// Scratch counterpart of the handicap refund: posts a credit only when PaidScratchFee is
        /// true, then clears that flag and saves the team.
        /// </summary>
        public void RefundAcctTransactionsForScratchDivisions(long scratchDivisionId, long teamId)
        {
            TrnTeam team = _teamService.Get(teamId, true);

            if (team != null)
            {
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                Int16 playersPerTeam = trnEvent.PlayersPerTeam.GetValueOrDefault();

                TrnDivision divisionScratch = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
                double scratchFeeDoubles = divisionScratch != null ? _builder.GetScratchFee(scratchDivisionId, playersPerTeam) : 0; //DoublesFees

                double tempAmount;
                if (team.PaidScratchFee == true)
                {
                    tempAmount = scratchFeeDoubles;
                }
                else
                {
                    return;
                }

                tempAmount = tempAmount > 0 ? tempAmount * -1 : tempAmount;
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, tempAmount, DateTime.Today, true);

                team.PaidScratchFee = false;
                _teamService.Save(team);
                
            }
        }

        /// <summary>
        /// Credits the whole team's entry: the linage fee times players per team, plus each
        /// optional fee the team paid. Example: LinageFee 10 and 2 players give 20; a paid handicap
        /// fee of 8 and an unpaid scratch fee of 12 give 28, posted as -28.
        /// </summary>
        private void RefundAcctTransactions(TrnTeam team)
        {
            if (team != null)
            {
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                // A missing PlayersPerTeam becomes 0, which makes the linage portion 0 and also
                // passes 0 to the builder's fee lookups.
                Int16 playersPerTeam = trnEvent.PlayersPerTeam.GetValueOrDefault();

                //Calculate Fees
                long scratchDivisionId = team.ScratchDivisionId.GetValueOrDefault();
                // A team with no division gets id 0 here. The lookup then decides whether that fee
                // counts as 0.
                long handicapDivisionId = team.HandicappedDivisionId.GetValueOrDefault();

                TrnDivision divisionHandicap = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
                TrnDivision divisionScratch = _tournamentService.GetTrnDivisionByID(scratchDivisionId);

                double scratchFeeDoubles = divisionScratch != null ? _builder.GetScratchFee(scratchDivisionId, playersPerTeam) : 0; //DoublesFees
                double handicapFeeDoubles = divisionHandicap != null ? _builder.GetHandicapFee(handicapDivisionId, playersPerTeam) : 0; //DoublesFees

                float entryFeeDoublesTotal = trnEvent.LinageFee.GetValueOrDefault() * playersPerTeam;

                double tempAmount = entryFeeDoublesTotal;
                if (team.PaidHandicappedFee == true) { tempAmount += handicapFeeDoubles; }
                if (team.PaidScratchFee == true) { tempAmount += scratchFeeDoubles; }

                tempAmount = tempAmount > 0 ? tempAmount * -1 : tempAmount;
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, tempAmount, DateTime.Today, true);
            }
        }

        #endregion

        #region Select Squad Method

        /// <summary>
        /// Returns true only when the event has a squad whose ChoiceNumber equals the selected one,
        /// with a null ChoiceNumber counted as 0. For example, squads 1 and 2 with selection 3 give
        /// false, and an event with no squads gives false.
        /// </summary>
        public bool CheckSquad()
        {
            int squadNum = View.SelectedSquad_ChoiceNumber;
            List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);

            if (!squads.Any()) { return false; }
            bool result = squads.Any(x => x.ChoiceNumber.GetValueOrDefault() == squadNum) ? true : false;
            return result;
        }

        /// <summary>
        /// A null selection returns false. Otherwise the choice number must match a handicapped
        /// division of the event, so a scratch division with the same number does not count.
        /// </summary>
        public bool CheckHandicapDivision()
        {
            int? testIfNull = View.SelectedDivision_ChoiceNumber;
            if (testIfNull == null) { return false; }

            int divisionNum = View.SelectedDivision_ChoiceNumber.GetValueOrDefault();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            divisions = divisions.Any() ? divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList() : divisions;

            if (!divisions.Any()) { return false; }
            bool result = divisions.Any(x => x.ChoiceNumber.GetValueOrDefault() == divisionNum) ? true : false;
            return result;


        }

        /// <summary>
        /// Same check as CheckHandicapDivision, restricted to scratch divisions.
        /// </summary>
        public bool CheckScratchDivision()
        {
            int? testIfNull = View.SelectedDivision_ChoiceNumber;
            if (testIfNull == null) { return false; }

            int divisionNum = View.SelectedDivision_ChoiceNumber.GetValueOrDefault();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            divisions = divisions.Any() ? divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList() : divisions;

            if (!divisions.Any()) { return false; }
            bool result = divisions.Any(x => x.ChoiceNumber.GetValueOrDefault() == divisionNum) ? true : false;
            return result;


        }

        /// <summary>
        /// Passes the event's OBSessionId as the form's TournamentId. Each call attaches one more
        /// ItemSelected handler to the form it receives, and that handler applies the chosen squad
        /// id and saves straight away.
        /// </summary>
        public void SelectSquadForm(ISelectSquadView squadForm)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                squadForm.TournamentId = trnEvent.OBSessionId;
                squadForm.EventId = trnEvent.Id;
            }

            squadForm.IsEnabled = true;
            squadForm.ItemSelected +=
                (sender, args) =>
                {
                    long testIfNull = args.Id;
                    SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
                    viewModel = _builder.UpdateTeamSquad(viewModel, testIfNull, View);
                    View.BindingView.Bind(viewModel);
                    Save();
                };

            squadForm.ShowDialog(View);
        }

        /// <summary>
        /// Maps the selected squad choice number to a squad id, or to 0 when no squad matches, and
        /// hands it to the builder.
        /// </summary>
        public void UpdateTeamSquad()
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            if (squads == null) { return; }

            TrnSquad squad = squads.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedSquad_ChoiceNumber);
            long testIfNull = squad != null ? squad.Id : 0;
            viewModel = _builder.UpdateTeamSquad(viewModel, testIfNull, View);

        }

        #endregion

        #region IsOptional Fee Methods

        /// <summary>
        /// The handler ignores a selection with Id 0. For a handicapped or scratch pick, as decided
        /// by IsHandicapped and IsScratch, it clears that paid flag on the row, marks the selection
        /// manual and saves with auto-assignment suppressed. It then applies the division to the
        /// view model and saves again.
        /// </summary>
        public void SelectDivisionForm(ISelectDivisionView divisionForm)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                divisionForm.EventId = trnEvent.Id;                
            }
            divisionForm.ItemSelected +=
                (sender, args) =>
                {
                    if (args.Id == 0) { return; }
                    long testIfNull = args.Id;
                    SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
                    
                    if(IsHandicapped(divisionForm.DivisionType, View.SelectedTeamParticipant, testIfNull))
                    {
                        View.SelectedTeamParticipant.PaidHandicappedFee = false;
                        View.IsManualDivisionSelection = true;
                        // Set only around this Save so AutomaticallyAssignDivision skips and does
                        // not overwrite the chosen division. It is reset right after so later
                        // saves assign automatically again.
                        View.NoAutoAssignDivision = true;
                        Save();
                        View.NoAutoAssignDivision = false;

                    }
                    if (IsScratch(divisionForm.DivisionType, View.SelectedTeamParticipant, testIfNull))
                    {
                        View.SelectedTeamParticipant.PaidScratchFee = false;
                        View.IsManualDivisionSelection = true;
                        View.NoAutoAssignDivision = true;
                        Save();
                        View.NoAutoAssignDivision = false;

                    }

                    viewModel = _builder.UpdateTeamDivision(viewModel, testIfNull, View);
                    View.BindingView.Bind(viewModel);
                    Save();
                };

            divisionForm.ShowDialog(View);
        }

        /// <summary>
        /// Resolves the selected choice number to a handicapped division id, or 0 when none
        /// matches. If the row already had a different handicap division, the fee paid for that old
        /// division is refunded. Example: old id 5 and new id 7 trigger a refund for 5; new id 5
        /// triggers none.
        /// </summary>
        public void UpdateTeamHandicapDivision()
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            if (divisions.Any())
            {
                // Returns early only when the event has divisions and none is handicapped. With no
                // divisions at all it continues, resolves to id 0, and may still refund the old
                // division.
                if (!divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code)) { return; }//No divisions of SelectedType
            }

            divisions = divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList(); 

            // A null selection matches no division, so the id resolves to 0.
            TrnDivision division = divisions.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedDivision_ChoiceNumber && View.SelectedDivision_ChoiceNumber != null);
            long testIfNull = division != null ? division.Id : 0;

            if (View.SelectedTeamParticipant != null && 
                View.SelectedTeamParticipant.HandicapDivisionId != 0 &&
                View.SelectedTeamParticipant.HandicapDivisionId != testIfNull)
            {
                RefundAcctTransactionsForHandicapDivisions(View.SelectedTeamParticipant.HandicapDivisionId, View.SelectedTeamParticipant.TeamId);
            }
            viewModel = _builder.UpdateTeamDivision(viewModel, testIfNull, View);
        }


        /// <summary>
        /// Scratch counterpart of UpdateTeamHandicapDivision, with the same early return and the
        /// same refund when the old scratch division differs from the new id.
        /// </summary>
        public void UpdateTeamScratchDivision()
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            if (divisions.Any())
            {
                
                if (divisions.All(x => x.Type != DivisionTypes.Scratch.Code)) { return; }//No divisions of SelectedType
            }

            divisions = divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList();

            TrnDivision division = divisions.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault() == View.SelectedDivision_ChoiceNumber && View.SelectedDivision_ChoiceNumber != null);
            long testIfNull = division != null ? division.Id : 0;

            SignUpTeamParticipantRow selectedTeam = View.SelectedTeamParticipant;
            if (selectedTeam != null && 
                selectedTeam.ScratchDivisionId != 0 && 
                selectedTeam.ScratchDivisionId != testIfNull)
            {
                RefundAcctTransactionsForScratchDivisions(View.SelectedTeamParticipant.ScratchDivisionId, View.SelectedTeamParticipant.TeamId);
            }
            viewModel = _builder.UpdateTeamDivision(viewModel, testIfNull, View);
        }

        #endregion

        /// <summary>
        /// Runs only when all teammates are defined, auto-assignment is not suppressed and a team
        /// is given. It fills only the division slots that are null or 0, so divisions already
        /// assigned stay, then saves the team and refreshes its row. Totals are refreshed in every
        /// case.
        /// </summary>
        public SignUpDoublesViewModel AutomaticallyAssignDivision(SignUpDoublesViewModel viewModel, ISignUpDoublesView view, TrnTeam team)
        {
            if (_builder.IsAllTeamMates_Defined(viewModel, view) && 
                !view.NoAutoAssignDivision && 
                team != null)
            {
                if (team.HandicappedDivisionId.GetValueOrDefault() == 0)
                {
                    team.HandicappedDivisionId = _builder.AssignDivision(viewModel, view, team.Id, DivisionTypes.Handicapped.Code);
                    // Clearing the manual flag makes SaveViewModel rebuild the team from the view
                    // model after this assignment.
                    view.IsManualDivisionSelection = false;
                }

                if (team.ScratchDivisionId.GetValueOrDefault() == 0)
                {
                    team.ScratchDivisionId = _builder.AssignDivision(viewModel, view, team.Id, DivisionTypes.Scratch.Code);
                    view.IsManualDivisionSelection = false;
                }
                _teamService.Save(team);
                viewModel = _builder.UpdateTeamRow(viewModel, view.SelectedTeamParticipant, team.Id);
            }

            RefreshTotals();
            return viewModel;
        }

        /// <summary>
        /// Syncs only when the view model has an event sharing squad. The singles participation is
        /// then matched to that squad's id for this entry and event.
        /// </summary>
        public void SynchronizeDoublesAndSinglesParticipation(SignUpDoublesViewModel viewModel, ISignUpDoublesView view)
        {
            //Synchronize single squad to doubles
            if (viewModel.EventSharingSquad != null)
            {
                _tournamentService.SychronizeDoublesAndSinglesParticipation(view.EntryId, view.EventId, viewModel.EventSharingSquad.Id);
            }
        }

        /// <summary>
        /// Recomputes totals from the rows currently bound to the view, not from a view model
        /// passed in by a caller.
        /// </summary>
        public void RefreshTotals()
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel.Totals = _builder.RefreshTotal(viewModel.TeamParticipantRows);
            View.UpdateRegisterTab(View.EntryId);
        }

        #region Rules Methods

        /// <summary>
        /// Checks the stored participants of the entry's teams in the current event and returns
        /// true at the first record with this roster id that is not the selected row's own record.
        /// Example: selected record 40 for roster 9, and another record 41 also for roster 9, gives
        /// true.
        /// </summary>
        public bool IsParticipantInAnotherTeam(long rosterParticipantId)
        {
            List<TrnTeam> teams = _tournamentService.GetTrnTeamsByEntryID(View.EntryId);
            teams = teams.Any() ? teams.Where(x => x.TrnEventId == View.EventId).ToList() : teams;

            bool result = false;

            foreach (TrnTeam team in teams)
            {
                //Check another doubles team for this player
                List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);

                // Dereferences SelectedTeamParticipant, so a row must be selected whenever a
                // checked team has participants.
                if ((teamParticipants.Any(x => x.TrnRosterParticipantId == rosterParticipantId && (!(View.SelectedTeamParticipant.TeamParticipantId == x.Id)))))
                {
                    result = true;
                    break;
                }
            }


            return result;
        }

        /// <summary>
        /// Returns the FeeRequired flag of the selected row's handicap division, or false when no
        /// row is selected or the division does not load.
        /// </summary>
        public bool IsHandicapFeeRequired()
        {
            if (View.SelectedTeamParticipant != null)
            {
                TrnDivision division = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.HandicapDivisionId);
                return division != null ? division.FeeRequired : false;
            }
            return false;
        }

        /// <summary>
        /// Same as IsHandicapFeeRequired, for the selected row's scratch division.
        /// </summary>
        public bool IsScratchFeeRequired()
        {
            if (View.SelectedTeamParticipant != null)
            {
                TrnDivision division = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.ScratchDivisionId);
                return division != null ? division.FeeRequired : false;
            }
            return false;

        }

        /// <summary>
        /// Compares the given row against the currently bound rows of its own team, using the base
        /// duplicate rule.
        /// </summary>
        public bool IsBowlerAlreadyInTeam(SignUpTeamParticipantRow teamParticipant)
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();

            List<SignUpTeamParticipantRow> teamParticipantsB = GetTeamParticipants(viewModel.TeamParticipantRows, teamParticipant.TeamId);

            // Is this team already in another team row?
            return IsBowlerAlreadyInTeamCore(teamParticipant, teamParticipantsB);
        }

        /// <summary>
        /// Looks up the display name in the bound view model's BowlerNames by roster participant
        /// id.
        /// </summary>
        public string GetBowlerName(SignUpTeamParticipantRow teamParticipant)
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();
            return GetBowlerName(viewModel.BowlerNames, teamParticipant.RosterParticipantId);
        }

        /// <summary>
        /// Checks every bound row of the team against a separate copy of the same list. Returns
        /// true as soon as one row conflicts under the base rule.
        /// </summary>
        private bool HasDuplicateBowler(long teamId)
        {
            SignUpDoublesViewModel viewModel = View.BindingView.GetBoundViewModel();

            List<SignUpTeamParticipantRow> teamParticipants = GetTeamParticipants(viewModel.TeamParticipantRows, teamId);
            List<SignUpTeamParticipantRow> teamParticipantsB = teamParticipants.ToList();

            bool exists = teamParticipants.Any(a => IsBowlerAlreadyInTeamCore(a, teamParticipantsB));
            return exists;
        }
        #endregion
    }
}
