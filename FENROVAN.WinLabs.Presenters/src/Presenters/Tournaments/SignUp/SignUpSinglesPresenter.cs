using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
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
    /// This presenter signs up bowlers to a singles event
    /// </summary>
    public class SignUpSinglesPresenter : SavingPresenter<SignUpSinglesViewModel>
    {
        #region Fields

        private readonly ISignUpSinglesBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnEntryAcctTransactionService _trnEntryAcctTransactionService;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SignUpSinglesPresenter" /> class.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="tournamentService">The tournament service.</param>
        /// <param name="teamService">The team service.</param>
        /// <param name="teamParticipantService">The team participant service.</param>
        /// <param name="trnEntryAcctTransactionService">The entry account transaction service.</param>
        public SignUpSinglesPresenter(ISignUpSinglesBuilder builder,
            ITournamentService tournamentService,
            ITrnTeamService teamService,
            ITrnTeamParticipantService teamParticipantService,
            ITrnEntryAcctTransactionService trnEntryAcctTransactionService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _trnEntryAcctTransactionService = trnEntryAcctTransactionService;
        }
        
        #region Properties
        /// <summary>
        /// Gets or sets SignUp View.
        /// </summary>
        public ISignUpSinglesView View { get; set; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Gets the view model bindings.
        /// </summary>
        /// <returns>SignUpViewModel.</returns>
        protected override SignUpSinglesViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.EntryId, View.EventId);

            if (View.EntryId != 0)
            {
                // For an existing entry, the register tab is refreshed so any outstanding balance
                // can be shown.
                View.UpdateRegisterTab(View.EntryId); //when entring a signup screen for an existing entry, this would allow to create an account if any balance to be paid
            }

            return viewModel;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns>IView{SignUpViewModel}</returns>
        protected override IBindingValidatingView<SignUpSinglesViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// This function is called just before the save is called next in the cycle
        /// </summary>
        /// <param name="viewModel">The bindingViewModel to be saved, only non-null value is passed by UI</param>
        /// <returns></returns>
        protected override bool BeforeSaveAction(SignUpSinglesViewModel viewModel)
        {
            return true;
        }

        /// <summary>
        /// Saves the view model.
        /// </summary>
        /// <param name="viewModel">The binding view model.</param>
        /// <returns></returns>
        protected override BaseResponse SaveViewModel(SignUpSinglesViewModel viewModel)
        {
            var response = new SaveResponse();

            //This part is only for SinglesViewModel, EventType should be !=EventFormats.TeamFormat
            
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.RosterParticipantId != 0)
            {
                var team = _builder.CreateTeam(viewModel, View);
                response.AddResponse(_teamService.Save(team));
                // The recap sheet number is assigned after the first save because it needs the
                // team's stored id, and the returned team replaces the local one.
                team = _tournamentService.AssignRecapSheetNumber(team.Id);
                var teamParticipant = _builder.CreateTeamParticipant(viewModel, View, team.Id);
                if (View.SelectedTeamParticipant.RosterParticipantId != 0)
                {
                    response.AddResponse(_teamParticipantService.Save(teamParticipant));
                    View.SelectedTeamParticipant.TeamParticipantId = teamParticipant.Id;
                    team.Name = _teamService.GetSinglesTeamName(team.Id);
                    viewModel = _builder.UpdateTeamRow(viewModel, View, team.Id);
                
                    TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);

                    //Calculate entering Average based on EventType
                    team = _tournamentService.CalculateEnteringAverage(team,Event);

                    //Automatically assign Handicap and Scratch Division
                    viewModel = AutomaticallyAssignDivision(viewModel, View, team);

                    // With automatic selection the team is rebuilt from the view model so the
                    // handicap below uses the divisions just assigned; with manual selection the
                    // existing team object is kept.
                    if (!View.IsManualDivisionSelection) //here been deliberately called for creating a Team again with updated division, leaves the ViewModel same
                    {
                        team = _builder.CreateTeam(viewModel, View);
                    }

                    //update HDCP - on player update only
                    _tournamentService.CalculateHandicap(team, Event);

                    View.BindingView.Bind(viewModel);
                }


                
            }
           
            return response;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the new team.
        /// </summary>
        public void CreateNewTeam()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.createNewTeamRow(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Deletes the team participant.
        /// </summary>
        public void DeleteTeamParticipant()
        {
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.TeamParticipantId != 0)
            {
                var trnTeamParticipant = _tournamentService.GetTrnTeamParticipantByID(View.SelectedTeamParticipant.TeamParticipantId);
                _teamParticipantService.Delete(trnTeamParticipant);
                var viewModel = View.BindingView.GetBoundViewModel();

                var Trnteamparticpant = _tournamentService.GetTrnTeamParticipantsByTeamID(View.SelectedTeamParticipant.TeamId);
                // When the last participant leaves, the team is deleted as well, and that also
                // refunds its fees.
                if (!Trnteamparticpant.Any()) //delete the team if there are no participants in it
                {
                    DeleteTeam();
                }
            }
        }
        /// <summary>
        /// Deletes the team.
        /// </summary>
        public void DeleteTeam()
        {

            if (View.SelectedTeamParticipant != null)
            {
                var team = _teamService.Get(View.SelectedTeamParticipant.TeamId, true);

                _teamService.Delete(team);
                // The team is fetched before deletion and passed on, so its division ids and paid
                // flags are still available for computing the refund after Delete.
                RefundAcctTransactions(team); 
                var viewModel = View.BindingView.GetBoundViewModel();
                viewModel = _builder.DeleteTeamRows(viewModel, View.SelectedTeamParticipant);
                RefreshTotals();
                View.BindingView.Bind(viewModel);
                // The containing form is told to reload so the balance reflects the refund.
                View.UpdateRegisterTab(View.EntryId); //trigger event to the form that contains this form to update its balance
            }
        }

        public void RefundAcctTransactionsForHandicapDivisions(long handicapDivisionId, long teamId)
        {
            var team = _teamService.Get(teamId, true); //should be a new team so we need to call get to find momney paid
            if (team != null)
            {
                TrnDivision HDCPDivision = null;
                double handicapFee = 0;
                double amountpaid = 0;
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                HDCPDivision = _tournamentService.GetTrnDivisionByID(handicapDivisionId);


                handicapFee = HDCPDivision != null ? _builder.GetHandicapFee(handicapDivisionId, trnEvent.PlayersPerTeam ?? 0) : 0;
                // Nothing is posted or saved when the fee was never marked paid.
                if (team.PaidHandicappedFee)
                    amountpaid = handicapFee;
                else
                    return; //if not paid exit function
                //neg the amt of HDCP they are charged
                amountpaid = amountpaid > 0 ? amountpaid * -1 : amountpaid;
                // The refund equals the division's current fee, not a stored paid amount, so a fee
                // changed after payment refunds the new value.
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, amountpaid, DateTime.Today, true);
                //set flag to false
                team.PaidHandicappedFee = false;
                _teamService.Save(team);
                
            }
        }

        public void RefundAcctTransactionsForScratchDivisions(long scratchDivisionId, long teamId)
        {
            var team = _teamService.Get(teamId, true); //should be a new team so we need to call get to find momney paid
            if (team != null)
            {
                TrnDivision HDCPDivision = null;
                double handicapFee = 0;
                double amountpaid = 0;
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);

                HDCPDivision = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
                handicapFee = HDCPDivision != null ? _builder.GetScratchFee(scratchDivisionId, trnEvent.PlayersPerTeam ?? 0) : 0;
                if (team.PaidScratchFee)
                    amountpaid = handicapFee;
                else
                    return; //if not paid exit function
                //neg the amt of scratch fee they are charged
                amountpaid = amountpaid > 0 ? amountpaid * -1 : amountpaid;

                // The refund equals the division's current scratch fee, negated, and is posted
                // only when PaidScratchFee was set.
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, amountpaid, DateTime.Today, true);
                //set flag to false
                team.PaidScratchFee = false;
                _teamService.Save(team);
               
            }
        }

        private void RefundAcctTransactions(TrnTeam team)
        {
            if (team != null)
            {
                TrnDivision HDCPDivision = null;
                TrnDivision ScratchDivision = null;
                double handicapFee = 0;
                double scratchFee = 0;
                float linageFee = 0;
                double amountpaid = 0;


                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                HDCPDivision = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId ?? 0);
                ScratchDivision = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId ?? 0);

                scratchFee = ScratchDivision != null
                    ? _builder.GetScratchFee(team.ScratchDivisionId ?? 0, (trnEvent.PlayersPerTeam ?? 0))
                    : 0;
                handicapFee = HDCPDivision != null
                    ? _builder.GetHandicapFee(team.HandicappedDivisionId ?? 0, (trnEvent.PlayersPerTeam ?? 0))
                    : 0;
                // Linage is charged per player: LinageFee times PlayersPerTeam, so a fee of 12.5
                // with 1 player refunds 12.5, and a missing PlayersPerTeam yields 0.
                linageFee = (trnEvent.LinageFee ?? 0) * (trnEvent.PlayersPerTeam ?? 0);
            

            //post linage fee
                amountpaid = linageFee;
                // Only division fees whose paid flag is set are added back; the linage part is
                // always included in the refund.
                if (team.PaidHandicappedFee)
                amountpaid += handicapFee; 
                if (team.PaidScratchFee)
                    amountpaid += scratchFee;

                //neg the values
                amountpaid = amountpaid > 0 ? amountpaid * -1 : amountpaid;
                _trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, amountpaid, DateTime.Today, true);


            }
        }

        public bool CheckSquad()
        {
            var SquadNum = View.SelectedSquad_ChoiceNumber;
            List<TrnSquad> Squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            // Returns false when the event has no squads; otherwise true only when a squad's
            // choice number matches, with a missing choice number counted as 0.
            if (!Squads.Any())
            {
                return false;
            }
            else if (Squads.Any(x => x.ChoiceNumber.GetValueOrDefault(0) == SquadNum))
            {
                return true;
            }
            return false;
        }

        public bool CheckHandicapDivision()
        {
            List<TrnDivision> Divisions;
            long? divNum = View.SelectedDivision_ChoiceNumber;
            // A null selection returns false at once instead of matching divisions whose choice
            // number is 0.
            if (divNum == null)
            {
                return false;
            }
            var DivisionNum = View.SelectedDivision_ChoiceNumber ?? 0;
            Divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Only handicap divisions are considered; an event with no divisions returns false.
            Divisions = Divisions.Any() ? Divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList() : Divisions;
            if (!Divisions.Any())
            {
                return false;
            }
            else if (Divisions.Any(x => x.ChoiceNumber.GetValueOrDefault(0) == DivisionNum))
            {
                return true;
            }
            return false;
        }

        public bool CheckScratchDivision()
        {
            List<TrnDivision> Divisions;
            long? divNum = View.SelectedDivision_ChoiceNumber;
            if (divNum == null)
            {
                return false;
            }
            var DivisionNum = View.SelectedDivision_ChoiceNumber ?? 0;
            Divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Only scratch divisions are considered; an event with no divisions returns false.
            Divisions = Divisions.Any() ? Divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList() : Divisions;
            if (!Divisions.Any())
            {
                return false;
            }
            else if (Divisions.Any(x => x.ChoiceNumber.GetValueOrDefault(0) == DivisionNum))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the squad form.
        /// </summary>
        /// <param name="SquadForm">The squad form.</param>
        public void SelectSquadForm(ISelectSquadView SquadForm)
        {
            var trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                SquadForm.TournamentId = trnEvent.OBSessionId;
                SquadForm.EventId = trnEvent.Id;
            }

            // Squad selection saves immediately after the new squad is bound.
            SquadForm.IsEnabled = true; //enables filtering in the squad form
            SquadForm.ItemSelected += (sender, args) =>
            {
                var squadId = args.Id;
                var viewmodel = View.BindingView.GetBoundViewModel();
                viewmodel = _builder.UpdateTeamSquad(viewmodel, squadId, View);      
                View.BindingView.Bind(viewmodel);
                Save();
            };

            SquadForm.ShowDialog(View); 
        }

        public void UpdateTeamSquad()
        {
            var viewmodel = View.BindingView.GetBoundViewModel();
            long squadId;
            var Squads = _tournamentService.GetTrnSquadsByEventID(View.EventId);
            
            // A null squad list stops the update; an unmatched choice number sets squad id 0.
            if (Squads == null)
                return;
            
            var squad = Squads.FirstOrDefault(x => x.ChoiceNumber.GetValueOrDefault(0) == View.SelectedSquad_ChoiceNumber);
            squadId = squad != null ? squad.Id : 0;

            // The returned view model is neither bound nor saved here.
            _builder.UpdateTeamSquad(viewmodel, squadId, View);
            
        }

        /// <summary>
        /// Selects the division form.
        /// </summary>
        /// <param name="DivisionForm">The division form.</param>
        public void SelectDivisionForm(ISelectDivisionView DivisionForm)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            if (trnEvent != null)
            {
                DivisionForm.EventId = trnEvent.Id;
            }

            DivisionForm.ItemSelected += (sender, args) =>
            {
                // An id of 0 means nothing was chosen, and the handler then does nothing.
                if (args.Id != 0)
                {
                    #region Variable Instantiation

                    var divisionId = args.Id;
                    var viewmodel = View.BindingView.GetBoundViewModel();

                    #endregion

                    // Only a change away from an existing, different handicap division clears the
                    // paid flag and saves with auto-assignment suppressed; picking the same
                    // division or a first division skips this.
                    if (DivisionForm.DivisionType == DivisionTypes.Handicapped.Code && View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.HandicapDivisionId != 0 && View.SelectedTeamParticipant.HandicapDivisionId != divisionId)
                    {
                        View.SelectedTeamParticipant.PaidHandicappedFee = false;
                        View.IsManualDivisionSelection = true;
                        View.NoAutoAssignDivision = true;
                        Save();
                        // Auto-assignment is re-enabled only after the save returns, so the save
                        // itself cannot reassign the division the user is replacing.
                        View.NoAutoAssignDivision = false;
                    }

                    if (DivisionForm.DivisionType == DivisionTypes.Scratch.Code && View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.ScratchDivisionId != 0 && View.SelectedTeamParticipant.ScratchDivisionId != divisionId)
                    {
                        View.SelectedTeamParticipant.PaidScratchFee = false;
                        View.IsManualDivisionSelection = true;
                        View.NoAutoAssignDivision = true;
                        Save();
                        //Setting this to 'false' after the Database call because this will cause another call to happen in 'CalculateHandicap()'
                        //which will call 'AutomaticallyAssignDivision()'. We may Charge Division Fee through "AutomaticallyAssignDivision()"
                        View.NoAutoAssignDivision = false;
                    }

                    // The chosen division is applied and saved after the reset save, so the team
                    // is stored without the old division fee flag before the new one is set.
                    viewmodel = _builder.UpdateTeamDivision(viewmodel, divisionId, View);

                    View.BindingView.Bind(viewmodel);

                    Save();
                }
            };

            DivisionForm.ShowDialog(View);
        }

        public void UpdateTeamHandicapDivision()
        {
            var viewmodel = View.BindingView.GetBoundViewModel();
            long divisionId;
            var Divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId); 
            
            if (Divisions.Any())
            {
                // The method leaves early only when divisions exist and none are handicap; with no
                // divisions at all it goes on with id 0.
                if (!Divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
                {
                    return;
                }
            }
            Divisions =
                Divisions.Where(x => x.Type == DivisionTypes.Handicapped.Code).ToList();
            var division =
                Divisions.FirstOrDefault(
                    x => (x.ChoiceNumber ?? 0) == (View.SelectedDivision_ChoiceNumber ?? 0) &&
                         View.SelectedDivision_ChoiceNumber != null);
            divisionId = division != null ? division.Id : 0;

            //If we find the SelectedTeamParticipant has a different Division assignment than the one they have just chosen, refund the fee
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.HandicapDivisionId != 0 &&
                View.SelectedTeamParticipant.HandicapDivisionId != divisionId)
            {
                // The refund runs before the new division is applied, using the participant's
                // previous division id.
                RefundAcctTransactionsForHandicapDivisions(View.SelectedTeamParticipant.HandicapDivisionId, View.SelectedTeamParticipant.TeamId);
            }

            _builder.UpdateTeamDivision(viewmodel, divisionId, View);
           
        }

        /// <summary>
        /// Updates the team scratch division.
        /// </summary>
        public void UpdateTeamScratchDivision()
        {
            var viewmodel = View.BindingView.GetBoundViewModel();
            long divisionId;
            var Divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);

            if (Divisions.Any())
            {
                // The method leaves early only when divisions exist and none are scratch; with no
                // divisions it goes on with id 0.
                if (!Divisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
                {
                    return;
                }
            }
            Divisions =
                Divisions.Where(x => x.Type == DivisionTypes.Scratch.Code).ToList();
            var division =
                Divisions.FirstOrDefault(
                    x => (x.ChoiceNumber ?? 0) == (View.SelectedDivision_ChoiceNumber ?? 0) &&
                         View.SelectedDivision_ChoiceNumber != null);
            divisionId = division != null ? division.Id : 0;

            //If we find the SelectedTeamParticipant has a different Division assignment than the one they have just chosen, refund the fee
            if (View.SelectedTeamParticipant != null && View.SelectedTeamParticipant.ScratchDivisionId != 0 &&
                View.SelectedTeamParticipant.ScratchDivisionId != divisionId)
            {
                // The old scratch division's fee is refunded before the new division is applied.
                RefundAcctTransactionsForScratchDivisions(View.SelectedTeamParticipant.ScratchDivisionId, View.SelectedTeamParticipant.TeamId);
            }

            _builder.UpdateTeamDivision(viewmodel, divisionId, View);

        }

        /// <summary>
        /// Automatically Assigns Scratch and Handicap Division if possible and calculates the TotalPins column
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        public SignUpSinglesViewModel AutomaticallyAssignDivision(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, TrnTeam Team)
        {

            //AutomaticDivisionAssignment is skipped if 'All Division Assignment' needs to be set for Manual Selection
            //Automatic Team Assignment should only run when all team mates have a participant defined
            if (_builder.IsAllTeamMates_Defined(viewModel, View) && !View.NoAutoAssignDivision && Team != null)
            {
                // Only empty division slots are filled, so a division already set, including one
                // chosen by hand, is never replaced here.
                if ((Team.HandicappedDivisionId ?? 0) == 0)
                {
                    Team.HandicappedDivisionId = _builder.AssignDivision(viewModel, View, Team.Id, DivisionTypes.Handicapped.Code);
                    View.IsManualDivisionSelection = false;
                }
                if ((Team.ScratchDivisionId ?? 0) == 0)
                {
                    Team.ScratchDivisionId = _builder.AssignDivision(viewModel, View, Team.Id, DivisionTypes.Scratch.Code);
                    View.IsManualDivisionSelection = false;
                }


                // The team is saved even when no division was assigned, and the row is then
                // rebuilt from stored data.
                _teamService.Save(Team);
                viewModel = _builder.UpdateTeamRow(viewModel, View, Team.Id);
            }


          

            // Totals are refreshed whether or not assignment ran, which may post the first entry
            // charge.
            RefreshTotals();
            return viewModel;
        }

        public void RefreshTotals()
        {
            var viewmodel = View.BindingView.GetBoundViewModel();
            viewmodel = _builder.RefreshTotal(viewmodel);
            List<TrnEntryAcctTransaction> transactions = _trnEntryAcctTransactionService.GetTrnEntryAcctTransactionsByTrnEntryId(View.EntryId);
            // The computed total is posted only when the entry has no account transactions yet, so
            // calling this repeatedly never charges the entry twice; later changes must be posted
            // or refunded elsewhere.
            if (viewmodel.Totals > 0.0 && !transactions.Any())
            {
                _trnEntryAcctTransactionService.PostEventEntryFee(View.EntryId, View.EventId, viewmodel.Totals, DateTime.Today, true);
            }
            View.UpdateRegisterTab(View.EntryId); //trigger event to the form that contains this form to update its balance
        }

        public void AddAllBowlers()
        {
            var viewmodel = View.BindingView.GetBoundViewModel();
            var teamparticipantlist = _builder.GetTeamParticipantList(viewmodel);
            var teamlist =  _tournamentService.Autofill_Singles(View.EntryId, View.EventId, teamparticipantlist);
            

            //Create the Teams before Autofilling here, need a final viewmodel then recreate the viewmodel
            viewmodel = _builder.AddAllBowlers(viewmodel, View, teamlist);

            View.BindingView.Bind(viewmodel);

            // Totals are refreshed before the per-row saves, so a first charge is based on the
            // totals from the autofill.
            RefreshTotals();
            // Each row is selected in turn and saved, so every autofilled bowler passes through
            // the full save path, including division assignment and handicap.
            foreach (var team_row in viewmodel.TeamParticipantRows)
            {
                View.SelectedTeamParticipant = team_row;
                Save();
            }

            


        }

        public bool IsHandicapFeeRequired()
        {
            if (View.SelectedTeamParticipant != null)
            {
                // A participant without a division, or with an unknown division, needs no fee.
                TrnDivision division = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.HandicapDivisionId);
                if (division != null)
                    return division.FeeRequired;
                else
                    return false;
            }
            return false;
        }

        public bool IsScratchFeeRequired()
        {
            if (View.SelectedTeamParticipant != null)
            {
                TrnDivision division = _tournamentService.GetTrnDivisionByID(View.SelectedTeamParticipant.ScratchDivisionId);
                if (division != null)
                    return division.FeeRequired;
                else
                    return false;
            }
            return false;
        }

        #endregion
    }
}
