/*
 * Edits one bowler's enrollment in a league session, combining an embedded person-detail view with
 * the participant, average and membership data held in BowlerDetailViewModel. After binding, the
 * person view is wired to report person changes and email requests back to this presenter.
 * Validate runs the detail validator and then blocks people who are suspended from bowling or
 * deceased. SaveViewModel works inside one transaction scope: it saves a new person first, then
 * saves the participant with its average and membership through the participant service, and only
 * afterwards saves edits to an existing person. The scope commits only when every step succeeds.
 * SaveAndAdd closes this dialog and schedules a fresh Add Bowler dialog for the same league.
 */
using System;
using System.Transactions;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using ChangeResponse = FENROVAN.WinLABS.Business.FENROVANSystem.Responses.ChangeResponse;

namespace FENROVAN.WinLabs.Presenters
{
    public class BowlerDetailPresenter : SavingPresenter<BowlerDetailViewModel>
    {
        private readonly IBowlerDetailBuilder _builder;
        private readonly IBowlerDetailValidator _validator;
        private readonly IOBParticipantService _obParticipantService;
        private readonly IPersonValidationService _personValidationService;
        private readonly IEmailService _emailService;
        /// <summary>
        /// Used only by ShowNewBowler to open the follow-up Add Bowler dialog.
        /// </summary>
        private readonly Func<IBowlerDetailManagerView> _detailViewFactory;
        private readonly IBowlerAverageValidationService _bowlerAverageValidationService;
        private readonly ILeagueService _leagueService;

        public BowlerDetailPresenter(IBowlerDetailBuilder builder, IBowlerDetailValidator validator, IOBParticipantService obParticipantService, IEmailService emailService, Func<IBowlerDetailManagerView> detailViewFactory, IBowlerAverageValidationService bowlerAverageValidationService, IPersonValidationService personValidationService, ILeagueService leagueService)
        {
            _builder = builder;
            _validator = validator;
            _obParticipantService = obParticipantService;
            _emailService = emailService;
            _detailViewFactory = detailViewFactory;
            _bowlerAverageValidationService = bowlerAverageValidationService;
            _personValidationService = personValidationService;
            _leagueService = leagueService;
        }

        public IBowlerDetail View { get; set; }

        protected override BowlerDetailViewModel GetViewModelBindings()
        {
            // BowlerId may be null and is passed to the builder as is; SessionId identifies the
            // league.
            BowlerDetailViewModel viewModel = _builder.GetBowlerDetail(View.BowlerId, View.SessionId);
            return viewModel;
        }

        protected override void AfterBindingAction(BowlerDetailViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);

            IPersonDetailView personDetailView = View.PersonDetailView;
            personDetailView.ItemChanged += PersonDetailsChanged;
            // Person, league and id are handed to the person view only for an existing bowler; for
            // a new one the view loads without them.
            if (View.BowlerId.HasValue)
            {
                personDetailView.PersonId = View.BowlerId.Value;
                personDetailView.Person = viewModel.Person;
                personDetailView.League = viewModel.League;
            }
            personDetailView.LoadDetail();
            // Enablement comes from CanEditPersonDetails on the built model; PersonDetailsChanged
            // sets it again after the person changes.
            personDetailView.PersonViewModel.Enabled = viewModel.CanEditPersonDetails;
            personDetailView.EmailWanted += SendEmail;
        }

        protected void PersonDetailsChanged(object sender, IdNameEventArgs args)
        {
            // The participant is moved to the chosen person and the builder updates the model for
            // that person. The view is then rebound so the new state shows, including whether
            // person details can be edited.
            IEntity person = args.Entity;  
            BowlerDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            OBParticipant participant = _builder.GetBowler(viewModel);
            participant.PersonId = person.Id;
            _builder.UpdateBowlerDetailPerson(viewModel, person.Id);
            View.PersonDetailView.PersonViewModel.Enabled = viewModel.CanEditPersonDetails;
            View.BindingView.Bind(viewModel);
        }

        protected override IBindingValidatingView<BowlerDetailViewModel> GetView()
        {
            return View;
        }

        protected override bool Validate(BowlerDetailViewModel viewModel)
        {
            // The person is read from the person view before validating, so the validator and the
            // checks below see the current edits.
            viewModel.Person = View.PersonDetailView.GetPerson();
            bool validate = _validator.Validatate(viewModel, View);
            if (validate)
            {
                Person person = viewModel.Person;
                if (person != null)
                {
                    // Only the MayNotBowlOrHoldOffice suspension type blocks the save; other
                    // suspensions pass. Suspension is checked first, so a person who is both
                    // suspended and deceased gets only the suspension message.
                    if (person.IsSuspended && person.SuspensionType == SuspensionChoices.MayNotBowlOrHoldOffice.Code)
                    {
                        View.SendWarningMessage(string.Format("{0} ({1}) has been suspended and may not bowl in a league", person.FullNameLastFirstWithInitialAndLineage, person.NationalId));
                        return false;
                    }
                    else if (person.IsDeceased)
                    {
                        View.SendWarningMessage(string.Format("{0} ({1}) is deceased.", person.FullNameLastFirstWithInitialAndLineage, person.NationalId));
                        return false;
                    }
                }
            }
            return validate;
        }

        protected override BaseResponse SaveViewModel(BowlerDetailViewModel viewModel)
        {
            using (TransactionScope txn = TransactionUtils.CreateTransactionScope())
            {
                Person person = View.PersonDetailView.Person;
                // A person still holding EntityBase.NewId has never been stored, so it is saved
                // first to get the real id that keys the participant.
                bool isNewPerson = person.Id == EntityBase.NewId;
                bool result;
                if (isNewPerson)
                {
                    result = View.PersonDetailView.Save();
                    // Read again after Save, because the saved person now carries its stored id.
                    person = View.PersonDetailView.Person;
                    if (!result)
                    {
                        // Returning before txn.Complete() lets the using block dispose the scope
                        // without committing, which rolls back what it enclosed.
                        return BaseResponse.Failure;
                    }
                }
                    
                viewModel.Person = person;
                viewModel.PersonId = person.Id;
                // The league is loaded by the session id. The builder then reuses or creates the
                // participant for this person and session, and the participant's average for that
                // league.
                League league = _leagueService.Get(View.SessionId, true);
                OBParticipant participant = _builder.GetOrCreateParticipant(person.Id, View.SessionId);
                BowlerAverage average = _builder.GetOrCreateBowlerAverage(participant, league);

                // The average is updated from the form before the participant, which then receives
                // that average, the active flag and the person id.
                _builder.UpdateAverage(viewModel, average);
                _builder.UpdateParticipant(average, viewModel.IsActive, person.Id, participant);

                ChangeResponse result2 = _obParticipantService.SaveBowlerWithMembershipAndAverages(participant, average, viewModel.PrimaryMembershipId, viewModel.MembershipProductId);

                if (!result2.IsSuccessful)
                {
                    return result2;
                }
                // Edits to an existing person are saved only after the participant save succeeded,
                // still inside the same scope.
                if (!isNewPerson)
                {
                    result = View.PersonDetailView.Save();
                    if (!result)
                    {
                        return BaseResponse.Failure;
                    }
                }
                if (result2.IsSuccessful)
                {
                    txn.Complete();
                    // After commit, OriginalPersonId is set to the saved PersonId and
                    // ParticipantId to the stored participant's id.
                    viewModel.OriginalPersonId = viewModel.PersonId;
                    viewModel.ParticipantId = participant.Id;
                }
                return result2;
            }
        }

        protected override void AfterSaveAction(BowlerDetailViewModel viewModel)
        {
            View.Close();
        }

        public void SaveAndAdd()
        {
            bool result = Save();
            if (!result)
            {
                return;
            }
            // Parent and the bound model are captured before Close, because ShowNewBowler runs
            // later through SyncronizeScheduled and needs both.
            IBaseView parent = View.Parent;
            BowlerDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            View.Close();
            View.SyncronizeScheduled(() => ShowNewBowler(parent, viewModel));
        }
        
        public void Activate(bool isActive)
        {
            BowlerDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel.IsActive = isActive;
            // Activation is refused in an inactive league: IsActive is reset to false and the edit
            // permissions stay as they were.
            if (viewModel.IsActive && !viewModel.League.Active)
            {
                View.SendWarningMessage("You cannot activate bowlers in an inactive league.");
                viewModel.IsActive = false;
                return;
            }
            
            // Deactivating also reaches this check. When updates are allowed, average and
            // membership editing are recomputed from their own rules; otherwise both are turned
            // off.
            bool allowEditing = _personValidationService.AllowsUpdates(viewModel.Person, viewModel.League);
            if (allowEditing)
            {
                viewModel.CanEditAverage = _bowlerAverageValidationService.IsAveragesEditable(viewModel.BowlerAverage, viewModel.League, viewModel.OBParticipant, viewModel.Person);
                viewModel.CanEditMembership = _builder.IsMembershipEnabled(viewModel);
                return;
            }
            viewModel.CanEditAverage = false;
            viewModel.CanEditMembership = false;
        }

        private void ShowNewBowler(IBaseView parent, BowlerDetailViewModel viewModel)
        {
            using (IBowlerDetailManagerView detailView = _detailViewFactory.Invoke())
            {
                detailView.Title = "Add Bowler";
                detailView.IsPersonChangeable = true;
                detailView.ShowSaveAndAddButton = true;
                // The new dialog gets the same league, with viewModel.League.Id used as its
                // SessionId.
                detailView.SessionId = viewModel.League.Id;
                // Without a parent the dialog is shown with no owner.
                if (parent != null)
                {
                    detailView.ShowDialog(parent);
                }
                else
                {
                    detailView.ShowDialog();
                }
            }
        }

        private void SendEmail(object sender, IdNameEventArgs idNameEventArgs)
        {
            BowlerDetailViewModel bowlerVm = View.BindingView.GetBoundViewModel();
            Person person = View.PersonDetailView.Person;
            // A missing person yields an empty address and first name, so the mail opens with the
            // greeting "Hi ," and the league name as subject.
            string firstName = person == null ? "" : person.FirstName;
            string emailAddress = person == null ? "" : person.EmailAddress;
            string subjectLine = bowlerVm.League.Name;
            string bodyText = string.Format("Hi {0},", firstName);
            _emailService.OpenMailMessage(emailAddress, subjectLine, bodyText);
        }
    }
}
