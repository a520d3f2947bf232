/*
 * Runs a screen for signing people up to a tournament roster entry: it lists the entry's roster
 * participants, edits or adds one together with its person record, deletes participants, reorders
 * the lineup and triggers entering-average calculation. A builder produces the view model, which
 * is bound to View.BindingView, while two sub-views (person detail, and average and membership)
 * are wired to handlers in GetViewModelBindings and kept in step by hand after each action. Saving
 * runs through the SavingPresenter hooks overridden here, with every write inside one transaction
 * scope. View must be assigned before any member is called, and View.TrnRosterParticipantId and
 * View.PersonId carry the current selection between calls.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    public class SignUpRosterPresenter : SavingPresenter<SignUpRosterViewModel>
    {
        private readonly ISignUpRosterBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;

        public ISignUpRosterView View { get; set; }
        /// <summary>
        /// Set to true by SaveViewModel and read by OnItemChanged, which clears it and ignores that
        /// one change notification.
        /// </summary>
        public bool HasCalledSave { get { return _hasSaved; } set { _hasSaved = value; }}

        private bool _hasSaved { get; set; }
        
        public SignUpRosterPresenter(ISignUpRosterBuilder builder, ITournamentService tournamentService, ITrnRosterParticipantService rosterParticipantService, ITrnTeamParticipantService teamParticipantService, ITrnIndividualGameScoreService individualGameScoreService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _rosterParticipantService = rosterParticipantService;
            _teamParticipantService = teamParticipantService;
            _individualGameScoreService = individualGameScoreService;
        }

        /// <summary>
        /// Builds the model for the current entry and subscribes the sub-view handlers. The person
        /// view is only configured here (load is false); its data is loaded by LoadPersonDetailView
        /// from AfterBindingAction.
        /// </summary>
        protected override SignUpRosterViewModel GetViewModelBindings()
        {
            var model = _builder.GetViewModel(View.EntryId);

            View.PersonDetailView.ItemChanged += OnItemChanged;
            View.PersonDetailView.ItemSaved += OnPersonSaved;

            View.AverageAndMembershipView.ItemChanged += OnAverageOrMembershipChanged;
            
            SetPersonDetailForEdit(model, false);

            return model;
        }

        /// <summary>
        /// Prepares the screen for adding a participant: the person view is cleared and unlocked,
        /// the roster list is kept, and every id and average field is reset so nothing from the
        /// previous selection is shown.
        /// </summary>
        public void LoadNew()
        {
            var rosterItemsOnly = _builder.GetRosterItemsOnly(View.EntryId);

            SetPersonDetailForNewPerson();
            
            var model = _builder.LoadNew(rosterItemsOnly, View);
            View.TrnRosterParticipantId = 0;

            var avgMemView = View.AverageAndMembershipView;

            avgMemView.PersonId = 0;
            // Reads the participant id zeroed above, so the sub-view gets 0.
            avgMemView.RosterParticipantId = View.TrnRosterParticipantId;
            avgMemView.EnteringAverage = 0;
            avgMemView.EnteringAverageVerified = false;
            avgMemView.AverageManuallyVerified = false;
            avgMemView.Membership = "";

            // LoadDetail runs after all the resets so the sub-view loads with blank values.
            avgMemView.LoadDetail();
            
            View.BindingView.Bind(model);
        }

        /// <summary>
        /// Checks run in order: person fields, then duplicate roster membership, then the base
        /// rules. The first failure stops the rest.
        /// </summary>
        protected override bool Validate(SignUpRosterViewModel viewModel)
        {
            long personId = View.PersonDetailView.PersonId;

            if (!View.PersonDetailView.ValidatePerson())
            {
                return false;
            }

            var roster = viewModel.SelectedRosterParticipant;

            // Duplicates are checked only when adding; an existing participant may keep its own
            // person. Only saved rows are compared, not the new participant's placeholder row.
            if (viewModel.IsNewParticipant || roster == null)
            {
                // Example: saved rows for persons 5 and 7, and a new participant for person 7,
                // gives the warning, marks the view unsaved and returns false.
                if (viewModel.ListOfRosterParticipants.Any(x => x.PersonId == personId && x.Id != EntityBase.NewId))
                {
                    View.SendWarningMessage("Can't add bowler that is already participating in this roster.");
                    View.UnSavedParticipant = true;
                    return false;
                }
            }
            return base.Validate(viewModel);
        }

        /// <summary>
        /// A new person is saved before the participant so its id can be stored on the participant;
        /// an existing person is saved only after the participant and team rows. Each return inside
        /// the using block skips scope.Complete, so the scope is disposed without being completed.
        /// </summary>
        protected override BaseResponse SaveViewModel(SignUpRosterViewModel viewModel)
        {
            // Set before any save, and left set even when a step below fails.
            HasCalledSave = true;

            SaveResponse result;

            using (var scope = TransactionUtils.CreateTransactionScope())
            {
                // Decided once before the first person save, so the branch near the end is judged
                // by the state before saving.
                bool personIsNew = View.PersonDetailView.Person.Id == EntityBase.NewId;

                if (personIsNew) // save new bowler file if new bowler
                {
                    bool personSaveResult = View.PersonDetailView.Save();

                    if (!personSaveResult)
                    {
                        View.UnSavedParticipant = true;
                        return BaseResponse.Failure;
                    }
                }

                var personId = View.PersonDetailView.PersonId;

                // OnAverageOrMembershipChanged sets this flag back to true when the sub-view
                // changes again.
                View.AverageAndMembershipView.HasChanged = false;
                
                var participant = _builder.BuildParticipantFromViewModel(viewModel, View);

                // Overrides whatever the builder set, so a person saved just above is linked by
                // its new id.
                participant.PersonId = personId;

                result = _rosterParticipantService.Save(participant);

                // Assigned before the success check, so the view holds this id even when the save
                // failed.
                View.TrnRosterParticipantId = participant.Id;

                if (!result.IsSuccessful)
                {
                    View.UnSavedParticipant = true;
                    return result;
                }

                View.DisableRosterGrid(false);

                // Each team assignment of this participant gets the new verification flags and
                // confirmed average, but only if it has no individual game scores yet. Teams with
                // scores keep their values. Each team save response is added to result, which
                // decides whether the scope is completed.
                var teamParticipants =
                    _teamParticipantService.GetTrnTeamParticipantsByTrnRosterParticipantId(participant.Id);

                foreach (var tournamentTeamParticipant in teamParticipants)
                {
                    var doIndividualGameScoresExist = _individualGameScoreService
                        .GetTrnIndividualGameScoresByTrnTeamParticipantID(tournamentTeamParticipant.Id).Any();

                    if (!doIndividualGameScoresExist)
                    {
                        tournamentTeamParticipant.AverageManuallyVerified = participant.AverageManuallyVerified;
                        tournamentTeamParticipant.EnteringAverageVerified = participant.EnteringAverageVerified;
                        tournamentTeamParticipant.ConfirmedAverage = participant.ConfirmedAverage;

                        result.AddResponse(_teamParticipantService.Save(tournamentTeamParticipant));
                    }
                }

                if (!personIsNew) // save existing bowler file
                {
                    bool personSaveResult = View.PersonDetailView.Save();

                    if (!personSaveResult)
                    {
                        View.UnSavedParticipant = true;
                        return BaseResponse.Failure;
                    }
                }

                if (result.IsSuccessful)
                {
                    scope.Complete();
                }
            }

            // Success reloads the screen from storage through AfterSavingItem; failure only marks
            // the participant unsaved.
            if (result.IsSuccessful)
            {
                View.UnSavedParticipant = false;
                AfterSavingItem();
            }
            else
            {
                View.UnSavedParticipant = true;
            }

            return result;
        }

        /// <summary>
        /// No extra checks before saving; returning true always lets the save go on.
        /// </summary>
        protected override bool BeforeSaveAction(SignUpRosterViewModel viewModel)
        {
            return true;
        }

        /// <summary>
        /// After binding, the person view is loaded with the tournament for the entry, and the
        /// average sub-view gets the entry, the person and, when a row is selected, its participant
        /// id. With no selection, RosterParticipantId keeps its earlier value.
        /// </summary>
        protected override void AfterBindingAction(SignUpRosterViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);

            LoadPersonDetailView(viewModel);

            var avgMemView = View.AverageAndMembershipView;

            avgMemView.EntryId = View.EntryId;
            avgMemView.PersonId = viewModel.PersonId;

            if (viewModel.SelectedRosterParticipant != null)
            {
                avgMemView.RosterParticipantId = viewModel.SelectedRosterParticipant.Id;
            }

            avgMemView.LoadDetail();

            View.DisableMoveButtons();
        }

        protected override IBindingValidatingView<SignUpRosterViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Loads both sub-views for the row selected in the bound model. A new participant or an
        /// empty selection returns the model untouched. The entering average falls back to 0 when
        /// the participant has none.
        /// </summary>
        public SignUpRosterViewModel RosterParticipantSelected()
        {
            var model = View.BindingView.GetBoundViewModel();

            if (!model.IsNewParticipant && model.SelectedRosterParticipant != null)
            {
                model.ParticipantId = model.SelectedRosterParticipant.Id;

                var teamParticipant = _builder.GetSelectedParticipant(model.ParticipantId);

                View.PersonId = _builder.GetPersonId(model.ParticipantId);
                View.EnteringAverage = teamParticipant.EnteringAverage.GetValueOrDefault();

                LoadPersonDetailView(model);

                View.PersonDetailView.PersonId = View.PersonId;
                View.PersonDetailView.LoadDetail();

                View.AverageAndMembershipView.EntryId = teamParticipant.TrnEntryId;
                View.AverageAndMembershipView.PersonId = View.PersonId;
                View.AverageAndMembershipView.RosterParticipantId = model.ParticipantId;
                View.AverageAndMembershipView.EnteringAverage = View.EnteringAverage;
                View.AverageAndMembershipView.LoadDetail();
                // Set after LoadDetail, not before it like the other values.
                View.AverageAndMembershipView.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
            }

            return model;
        }

        /// <summary>
        /// Runs when a person is chosen in the person view. The first call after a save only clears
        /// HasCalledSave. Otherwise the chosen person becomes the view's person, the person view is
        /// set for editing, and the participant id is cleared so the view no longer points at a
        /// saved participant.
        /// </summary>
        protected void OnItemChanged(object sender, IdNameEventArgs args)
        {
            if (HasCalledSave)
            {
                HasCalledSave = false;
                return;
            }

            Person newPerson = (Person) args.Entity;
            SignUpRosterViewModel model = View.BindingView.GetBoundViewModel();
            
            View.PersonId = newPerson.Id;
            View.PersonDetailView.Person = newPerson;
            View.PersonDetailView.PersonId = newPerson.Id;

            SetPersonDetailForEdit(model);

            View.TrnRosterParticipantId = 0;
            _builder.ReUpdateViewModel(model, View, newPerson);
            View.DisableRosterGrid(false);
        }

        /// <summary>
        /// Refreshes the name shown on the selected row. Example: LastName "Ray" and FirstName
        /// "Ann" give "Ray,Ann". Nothing happens without a person or a selected row.
        /// </summary>
        private void OnPersonSaved(object sender, FENROVAN.WinLABS.Business.EntityEvents.PersonSavedEventArgs e)
        {
            var model = View.BindingView.GetBoundViewModel();

            if (e.Person == null || model.SelectedRosterParticipant == null)
            {
                return;
            }

            model.SelectedRosterParticipant.Name = e.Person.LastName + "," + e.Person.FirstName;

            View.DisableRosterGrid(false);
        }

        /// <summary>
        /// Reloads the entry with the saved participant selected, reloads the person view (load
        /// defaults to true), then binds before loading the average sub-view.
        /// </summary>
        private void AfterSavingItem()
        {
            var viewModel = _builder.GetViewModel(View.EntryId,View.TrnRosterParticipantId);
            SetPersonDetailForEdit(viewModel);
            View.AverageAndMembershipView.PersonId = View.PersonId;
            View.AverageAndMembershipView.RosterParticipantId = View.TrnRosterParticipantId;

            View.BindingView.Bind(viewModel);
            View.AverageAndMembershipView.LoadDetail();

            View.DisableMoveButtons();
        }

        /// <summary>
        /// Marks the average and membership data as changed and lets the builder copy it into the
        /// bound model.
        /// </summary>
        private void OnAverageOrMembershipChanged(object sender, IdNameEventArgs e)
        {
            var model = View.BindingView.GetBoundViewModel();
        
            View.AverageAndMembershipView.HasChanged = true;
            model = _builder.UpdateAverageAndMembersip(model, View);
        }

        /// <summary>
        /// For each team assignment of the selected participant, highest team id first, looks up
        /// the team and its event and asks the service to recalculate the entering average. Missing
        /// teams or events are skipped.
        /// </summary>
        public void CalculateEnteringAverage()
        {
            var participant = _builder.GetSelectedParticipant(View.TrnRosterParticipantId);

            var assignments = _tournamentService.GetTrnTeamParticipantsByRosterParticipantId(participant.Id).OrderByDescending(x => x.TrnTeamId).ToList();

            foreach (var tournamentTeamParticipant in assignments)
            {
                var team = _tournamentService.GetTrnTeamByID(tournamentTeamParticipant.TrnTeamId);
                if (team != null)
                {
                    var tourn = _tournamentService.GetTrnEventByID(team.TrnEventId);

                    if (tourn != null)
                    {
                        // PlayersPerTeam is nullable; the lifted comparison is false for null, so
                        // null skips the call. Example: 4 players recalculates, 2 does not.
                        if ((tourn.PlayersPerTeam > 2) && tourn.PlayersPerTeam != null)
                        {
                            _tournamentService.CalculateEnteringAverage(team, tourn);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Asks for confirmation with the participant's name, left empty when no participant is
        /// found. On yes, it deletes the participant, renumbers the entry's lineup, rebinds, and
        /// sets the person view for editing or for a new person depending on whether rows remain.
        /// </summary>
        public void DeleteRosterParticipant()
        {
            string name = "";

            var participant = _builder.GetSelectedParticipant(View.TrnRosterParticipantId);

            if (participant != null)
            {
                var person = _builder.GetPerson(participant.PersonId);
                name = person.LastName + ", " + person.FirstName;
            }

            string question = string.Format("Are you sure that you want to delete roster participant {0}? This action is permanent.", name);

            var result = View.AskYesNoQuestion(question, false);

            if (result && participant != null)
            {
                _rosterParticipantService.Delete(participant);
                _tournamentService.RefreshRosterParticipantOrderByLineUp(View.EntryId);

                View.PersonDetailView.ClearErrors();

                var viewModel = _builder.GetViewModel(View.EntryId);

                View.BindingView.Bind(viewModel);

                if (viewModel.ListOfRosterParticipants.Any())
                {
                    SetPersonDetailForEdit(viewModel, false);
                }
                else
                {
                    SetPersonDetailForNewPerson();
                }
                
                // Loads the sub-views for whichever row the rebind left selected.
                this.RosterParticipantSelected();

                // Keeps the old id when nothing is selected after the rebind.
                View.TrnRosterParticipantId = viewModel.SelectedRosterParticipant != null ? viewModel.SelectedRosterParticipant.Id : View.TrnRosterParticipantId;
                View.DisableMoveButtons();

                View.DisableRosterGrid(false);
            }
        }

        public long GetPersonId(long participantId)
        {
            return _builder.GetPersonId(participantId);
        }

        /// <summary>
        /// Swaps the selected row with the row above it, both in list position and in LineUpNbr,
        /// saves both lineup numbers and rebinds with the moved row selected.
        /// </summary>
        public void MoveUp()
        {

            var viewModel = View.BindingView.GetBoundViewModel();

            var selectedRoster = viewModel.SelectedRosterParticipant;

            // Nothing to move without a selection or rows.
            if (selectedRoster == null || !viewModel.ListOfRosterParticipants.Any())
            {
                return;
            }

            // Index of the row being visited, used to reach its neighbour above at count - 1.
            int count = 0;

            // Stays null when no swap happens (for example, the first row is selected), and the
            // selection is then cleared by the assignment after the loop.
            PersonRoster changedRoster = null;
            foreach (var person in viewModel.ListOfRosterParticipants)
            {
                
                // The first row has no row above it, so it is excluded.
                if (person.Id == selectedRoster.Id && person != viewModel.ListOfRosterParticipants.FirstOrDefault())
                {

                    // Example: [A(1), B(2), C(3)] with B selected at count 1: B gets 1, A gets 2,
                    // then positions swap to [B, A, C].
                    var currentTempLineUpNo = person.LineUpNbr;

                    person.LineUpNbr = viewModel.ListOfRosterParticipants[count - 1].LineUpNbr;
                    viewModel.ListOfRosterParticipants[count - 1].LineUpNbr = currentTempLineUpNo;

                    PersonRoster temp = person;
                    
                    viewModel.ListOfRosterParticipants[count] = viewModel.ListOfRosterParticipants[count - 1];
                    viewModel.ListOfRosterParticipants[count - 1] = temp;

                    changedRoster = viewModel.ListOfRosterParticipants[count - 1];

                    // participant is the row that moved down and participant2 the row that moved
                    // up.
                    var participant = _tournamentService.GetTrnRosterParticipantByID(viewModel.ListOfRosterParticipants[count].Id);
                    var participant2 = _tournamentService.GetTrnRosterParticipantByID(viewModel.ListOfRosterParticipants[count - 1].Id);



                    // If either record is missing, the list is still swapped in memory but nothing
                    // is saved.
                    if (participant == null || participant2 == null)
                    {
                        break;
                    }

                    participant.Lineup = (short) viewModel.ListOfRosterParticipants[count].LineUpNbr;
                    participant2.Lineup = (short) viewModel.ListOfRosterParticipants[count - 1].LineUpNbr;
                    _rosterParticipantService.Save(participant);
                    _rosterParticipantService.Save(participant2);

                    // Only one swap is made per call.
                    break;

                }
                count++;
            }

            viewModel.SelectedRosterParticipant = changedRoster;

            View.BindingView.Bind(viewModel);
            
            this.RosterParticipantSelected();

        }

        /// <summary>
        /// Mirror of MoveUp: swaps the selected row with the row below it, saves both lineup
        /// numbers and rebinds with the moved row selected.
        /// </summary>
        public void MoveDown()
        {

            var viewModel = View.BindingView.GetBoundViewModel();

            if (viewModel.SelectedRosterParticipant == null || !viewModel.ListOfRosterParticipants.Any())
            {
                return;
            }

            int count = 0;

            PersonRoster changedRoster = null;
            foreach (var person in viewModel.ListOfRosterParticipants)
            {

                // The last row has no row below it, so it is excluded and the selection ends up
                // null.
                if (person.Id == viewModel.SelectedRosterParticipant.Id && person != viewModel.ListOfRosterParticipants.LastOrDefault())
                {

                    // Example: [A(1), B(2), C(3)] with B selected at count 1: B gets 3, C gets 2,
                    // giving [A, C, B].
                    var currentTempLineUpNo = person.LineUpNbr;

                    person.LineUpNbr = viewModel.ListOfRosterParticipants[count + 1].LineUpNbr;
                    viewModel.ListOfRosterParticipants[count + 1].LineUpNbr = currentTempLineUpNo;

                    PersonRoster temp = person;

                    viewModel.ListOfRosterParticipants[count] = viewModel.ListOfRosterParticipants[count + 1];
                    viewModel.ListOfRosterParticipants[count + 1] = temp;

                    changedRoster = viewModel.ListOfRosterParticipants[count + 1];

                    // participant is the row that moved up and participant2 the row that moved
                    // down.
                    var participant = _tournamentService.GetTrnRosterParticipantByID(viewModel.ListOfRosterParticipants[count].Id);
                    var participant2 = _tournamentService.GetTrnRosterParticipantByID(viewModel.ListOfRosterParticipants[count + 1].Id);

                    if (participant == null || participant2 == null)
                    {
                        break;
                    }

                    participant.Lineup = (short) viewModel.ListOfRosterParticipants[count].LineUpNbr;
                    participant2.Lineup = (short) viewModel.ListOfRosterParticipants[count + 1].LineUpNbr;
                    _rosterParticipantService.Save(participant);
                    _rosterParticipantService.Save(participant2);

                    break;

                }
                count++;
            }
            viewModel.SelectedRosterParticipant = changedRoster;

            View.BindingView.Bind(viewModel);

            this.RosterParticipantSelected();

        }

        /// <summary>
        /// With roster rows present, the person view is locked and Tab leaves the national id for
        /// the address; an empty roster leaves it changeable with Tab going to the search button.
        /// Passing load as false lets the caller do the loading later.
        /// </summary>
        private void SetPersonDetailForEdit(SignUpRosterViewModel viewModel, bool load = true)
        {
            IPersonDetailView personView = View.PersonDetailView;

            if (viewModel.ListOfRosterParticipants.Any())
            {
                personView.IsChangeable = false;
                personView.NationalIdConfiguration.TabKeyFocusControl = PersonFocusControls.Address1;
            }
            else
            {
                personView.IsChangeable = true;
                personView.NationalIdConfiguration.TabKeyFocusControl = PersonFocusControls.SearchButton;
            }

            personView.HandleInitialFocus = false;

            personView.NationalIdConfiguration.EnterKeyFocusControl = PersonFocusControls.Address1;
            personView.Address1Configuration.EnterKeyFocusControl = PersonFocusControls.FocusOutEvent;
            personView.TabOutFocusRequiresAddressChange = false;

            if (load)
            {
                personView.LoadDetail();
            }
            
        }

        /// <summary>
        /// Unlocks the person view, lets it set its own initial focus, and removes the Enter-key
        /// targets set by SetPersonDetailForEdit.
        /// </summary>
        private void SetPersonDetailForNewPerson()
        {
            IPersonDetailView personView = View.PersonDetailView;

            personView.IsChangeable = true;
            personView.HandleInitialFocus = true;
            personView.NationalIdConfiguration.TabKeyFocusControl = PersonFocusControls.SearchButton;

            personView.NationalIdConfiguration.EnterKeyFocusControl = null;
            personView.Address1Configuration.EnterKeyFocusControl = null;
            personView.TabOutFocusRequiresAddressChange = false;

            // Cleared before LoadDetail so the view loads blank.
            personView.ClearPerson();

            personView.LoadDetail();
        }

        /// <summary>
        /// Looks up the tournament from the model's entry id and gives it, along with the model's
        /// person id, to the person view before loading it.
        /// </summary>
        private void LoadPersonDetailView(SignUpRosterViewModel viewModel)
        {
            Tournament tournament = _tournamentService.GetByTrnEntryId(viewModel.TrnEntryId);

            IPersonDetailView personView = View.PersonDetailView;
            personView.PersonId = viewModel.PersonId;
            personView.Tournament = tournament;
            personView.LoadDetail();
        }

    }
}
