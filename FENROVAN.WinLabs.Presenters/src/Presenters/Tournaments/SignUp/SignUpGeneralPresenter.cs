/*
 * Drives the general tab of a tournament sign-up form. It loads an entry's view model through the
 * builder, wires the person detail subview after binding, and saves the entry together with its
 * contact person inside one transaction scope. The order of saves depends on the contact: a new
 * person is saved before the entry so the entry can take its id, while an existing person is saved
 * after it. Center and association lookup dialogs rebind the form when an item is picked, and the
 * local association's IsState flag decides which dialog opens. Other members delete or rebuild the
 * entry, check entry-number uniqueness within the session, and pass date and number edits to the
 * builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// View must be assigned before any member is used, because every method reads from or writes
    /// to it.
    /// </summary>
    public class SignUpGeneralPresenter : SavingPresenter<SignUpGeneralViewModel>
    {
        #region Fields
        private readonly ITournamentService _tournamentService;
        private readonly ISignUpGeneralBuilder _builder;
        private readonly ITrnEntryService _entryService;
        private readonly ILocalAssociationService _localAssociationService;
        /// <summary>
        /// Each factory makes a fresh dialog per call, and the callers dispose it with a using
        /// block once it closes.
        /// </summary>
        private readonly Func<IProcessingView> _processingViewFactory;
        private readonly Func<ICenterSearchView> _centerSearchView;
        private readonly Func<IAssociationSearchView> _associationSearchFactory;
        #endregion

        #region Constructor

        public SignUpGeneralPresenter(ISignUpGeneralBuilder builder, ITournamentService tournamentService, ITrnEntryService entryService, ILocalAssociationService localAssociationService, Func<IProcessingView> processingViewFactory, Func<ICenterSearchView> centerSearchView, Func<IAssociationSearchView> associationSearchFactory)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _entryService = entryService;
            _localAssociationService = localAssociationService;
            _processingViewFactory = processingViewFactory;
            _centerSearchView = centerSearchView;
            _associationSearchFactory = associationSearchFactory;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the View managed by this Presenter
        /// </summary>
        public ISignUpGeneralView View { get; set; }


        #endregion


        /// <summary>
        /// Loads the model for the view's session and entry, then pushes the person id and the
        /// center-or-association mode onto the view before the model is returned for binding.
        /// </summary>
        protected override SignUpGeneralViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.SessionId, View.EntryId);
            View.PersonId = viewModel.PersonId;
            View.ChangeToCenterOrAssocation(viewModel.IsAssocation);
            return viewModel;
        }

        protected override IBindingValidatingView<SignUpGeneralViewModel> GetView()
        {

            return View;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the entry and closes the view. The message shows 0
        /// when the entry is not found or has no number. ItemSaved is raised only when the entry
        /// had both an id and a person id, so listeners can refresh.
        /// </summary>
        public void DeleteEntry()
        {
            
            long entryId = View.EntryId;
            long personId = View.PersonId;
            int entryNum = 0;

            var entry = _builder.GetEntry(entryId);
            if (entry != null)
                entryNum = entry.EntryNumber.GetValueOrDefault();

            var message = string.Format("Are you sure that you want to delete entry number '{0}'? This action is permanent.", entryNum);
            if (View.AskYesNoQuestion(message, false))
            {
                _entryService.Delete(entry);
                if (entryId != 0 && personId != 0)
                    if (View.ItemSaved != null)
                        View.ItemSaved.Invoke(this, new IdEventArgs(entryId));
                View.Close();
            }
        }

        /// <summary>
        /// The processing dialog runs Execute through its ProcessArg event and is disposed when
        /// ShowDialog returns.
        /// </summary>
        public void RebuildEntry()
        {
            using (IProcessingView statusView = _processingViewFactory())
            {
                statusView.ProcessArg += Execute;
                statusView.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the current entry. Any exception is logged and turned into a warning message on
        /// the argument instead of being thrown, so the dialog reports the outcome.
        /// </summary>
        private void Execute(ToolCompletedEventArg arg)
        {
            try
            {
                _entryService.RebuildEntry(View.EntryId);

                arg.Message = "Rebuild entry completed.";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                arg.Message = "Rebuild entry failed";
                arg.IsWarning = true;
            }
        }

        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(SignUpGeneralViewModel viewModel)
        {
            // The scope is completed only after a successful entry save. Every early return leaves
            // it uncompleted, so nothing done inside it is committed.
            using (var ts = TransactionUtils.CreateTransactionScope())
            {
                var op = View.PersonDetailView.Person;
                // A person still carrying EntityBase.NewId has not been stored, so it is saved
                // first to obtain the id the entry needs as its contact.
                bool isNewPerson = op.Id == EntityBase.NewId;
                if (isNewPerson)
                { var psaved = SavePerson(); if (!psaved) { View.SendWarningMessage("Problem saving a person."); return BaseResponse.Failure; } }

                viewModel.TournamentId = View.SessionId;

                var entry = _builder.GetEntry(viewModel);

                // An id of 0 at this point means no contact is selected, and the save stops before
                // the entry is written.
                if (op.Id == 0) { View.SendWarningMessage("Please select an Entry Contact.");  return BaseResponse.Failure; }

                viewModel.EntryContactId = op.Id;
                entry.EntryContactId = op.Id;
                var response = _entryService.Save(entry);

                // An existing person is saved after the entry. If that save fails, the method
                // returns Failure without completing the scope, even though the entry save already
                // ran.
                if (!isNewPerson)
                { var psaved = SavePerson(); if (!psaved) { View.SendWarningMessage("Problem saving a person."); return BaseResponse.Failure; } }

                if (response.IsSuccessful)
                {
                    // Copying the handler to a local before the null check means the invoke uses
                    // the same delegate that was tested.
                    EventHandler<IdEventArgs> handler = View.ItemSaved;
                    if (handler != null)
                        handler.Invoke(this, new IdEventArgs(entry.Id));

                    // Writing the id back lets later saves update this entry instead of adding
                    // another, and AfterSaveAction reads it.
                    viewModel.EntryId = entry.Id;
                    View.EntryId = entry.Id;
                    ts.Complete();
                }
                return response;
            }
        }

        protected override void AfterSaveAction(SignUpGeneralViewModel viewModel)
        {
            base.AfterSaveAction(viewModel);

            // An EntryId still 0 means the entry never received an id, so the user sees an error.
            if (viewModel.EntryId == 0) //if nothing was saved
                View.SendMessage("Error saving the new tournament entry.");
        }



        /// <summary>
        /// Opens a lookup-only center search, prefilled with the typed name. A pick sets CenterId,
        /// lets the builder fill the model, and rebinds. Closing without a pick reverts the typed
        /// name to the original name on the bound model.
        /// </summary>
        public void SelectCenter()
        {
            using (ICenterSearchView view = _centerSearchView())
            {
                view.LookupOnly = true;

                var viewModel = View.BindingView.GetBoundViewModel();
                view.CenterNameToSearch = viewModel.AssociationOrCenterName;

                bool selected = false;

                view.ItemSelected += (sender, args) =>
                {

                    View.CenterId = args.Id;
                    viewModel = _builder.SelectCenter(viewModel, args.Id, args.Name);
                    View.BindingView.Bind(viewModel);
                    selected = true;
                };
                view.ShowDialog(View);

                if (!selected) { viewModel.AssociationOrCenterName =  viewModel.OriginalAssociationOrCenterName; }
            }

        }

        /// <summary>
        /// Opens an association search with its import button shown. On a pick, args.Entity is cast
        /// to Association (null if it is another type), the currently bound model is reread, and
        /// the builder's result is rebound. Unlike SelectCenter, the typed name is not reverted
        /// when nothing is picked.
        /// </summary>
        public void SelectAssociation()
        {
            using (IAssociationSearchView view = _associationSearchFactory())
            {
                view.ShowImportButton = true;
                view.ItemSelected += (sender, args) =>
                {
                    var association = args.Entity as Association;

                    var viewModel = View.BindingView.GetBoundViewModel();
                    viewModel = _builder.SelectAssociation(viewModel, association);
                    View.BindingView.Bind(viewModel);
                };
                view.ShowDialog(View);
            }

        }

        /// <summary>
        /// Opens the correct select form if the entered text has been changed.  Needed to save time searching.  If the text did not change user is just navigating the form.
        /// </summary>

        public void SelectCenterOrAssociationIfTextChanged()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Identical text means the user is only moving through the form, so no search dialog
            // opens.
            if (viewModel.OriginalAssociationOrCenterName == viewModel.AssociationOrCenterName) { return; }

            // Blank text unlinks both a center and an association and resets both names, so the
            // next check sees no change.
            if (string.IsNullOrWhiteSpace(viewModel.AssociationOrCenterName))
            {
                viewModel.AssociationId = null;
                viewModel.CenterId = null;
                viewModel.AssociationOrCenterName = "";
                viewModel.OriginalAssociationOrCenterName = "";

                return;
            }

            var localAssociation = _localAssociationService.GetAssociation();
            //if local association is state league, search for association, every other league should have centers
            if (localAssociation.IsState)
            {
                SelectAssociation();
            }
            else
            {
                SelectCenter();
            }

        }

        /// <summary>
        /// Used as a button controller because the local association settings can be changed while form is open so we need to retrieve and check every time
        /// </summary>
        public void SelectCenterOrAssociation()
        {
            var localAssociation = _localAssociationService.GetAssociation();
            //if local association is state league, search for association, every other league should have centers
            if (localAssociation.IsState)
            {
                SelectAssociation();
            }
            else
            {
                SelectCenter();
            }
        }

        public void CreateNewEntry()
        {
            var viewModel = _builder.GetViewModel(View.SessionId, View.EntryId);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Shows the squad selector for this session, modal over the view and with IsEnabled set to
        /// false.
        /// </summary>
        public void SquadAvailability(ISelectSquadView squadManager)
        {
            squadManager.TournamentId = View.SessionId;

            squadManager.IsEnabled = false;
            squadManager.ShowDialog(View);
        }

        /// <summary>
        /// Fetches the tournament and hands the person, person id and tournament to the person
        /// detail subview before it loads, so its saves reach OnPersonSaved.
        /// </summary>
        protected override void AfterBindingAction(SignUpGeneralViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);

            var trn = _tournamentService.Get(viewModel.TournamentId);

            IPersonDetailView personDetailView = View.PersonDetailView;
            personDetailView.ItemSaved += OnPersonSaved;

            personDetailView.PersonId = View.PersonId;
            personDetailView.Person = viewModel.Person;
            personDetailView.Tournament = trn;
            personDetailView.LoadDetail();
        }

        private bool SavePerson()
        {
            return View.PersonDetailView.Save();
        }

        /// <summary>
        /// Keeps the bound model in step with the subview: the saved person becomes the model's
        /// person and entry contact.
        /// </summary>
        private void OnPersonSaved(object sender, PersonSavedEventArgs args)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel.Person = args.Person;
            viewModel.PersonId = args.Person.Id;
            viewModel.EntryContactId = args.Person.Id;

        }

        /// <summary>
        /// These update methods pass the currently bound model to the builder, which applies the
        /// change.
        /// </summary>
        public void UpdateEntryNumber()
        {
            SignUpGeneralViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateEntryNumber(viewModel);

        }

        public void UpdateDateRejected(DateTime dateTime)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateDateRejected(viewModel, dateTime);
        }

        public void UpdateDateConfirmed(DateTime dateTime)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateDateConfirmed(viewModel, dateTime);
        }

        public void UpdateDateReceived(DateTime dateTime)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateDateReceived(viewModel, dateTime);
        }

        public bool IsValidEntryNum(string newEntryNum)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            List<TrnEntry> entries = _tournamentService.GetTrnEntriesBySessionId(viewModel.TournamentId);

            // The loop and the Any call below run the same test. Any other existing entry in the
            // session whose number, as text, equals the new one makes the number invalid; this
            // entry's own current number does not count.
            foreach (var x in entries)
            {
                if (x.Id != viewModel.EntryId && x.EntryNumber.ToString() == newEntryNum) { return false; }
            }
            if (entries.Any(x => x.Id != viewModel.EntryId && x.EntryNumber.ToString() == newEntryNum))
            {
                return false;
            }
            else
            {
                // This point is reached only when no other entry in the session has the number. An
                // entry id not found in the session data accepts the number.
                TrnEntry entryCheck = _tournamentService.GetTrnEntryByID(viewModel.EntryId);
                // The number is accepted when it equals this entry's stored number. Otherwise it
                // is accepted only if no session entry holds the model's current number and the
                // stored number differs from the model's. Example: stored 5, model 7, new "7", and
                // no other entry has 7: this gives true.
                if (entryCheck != null)
                {
                    if (entryCheck.EntryNumber.ToString() == newEntryNum){ return true; }

                    else
                    {
                        if ((entries.All(x => x.EntryNumber != viewModel.EntryNumber || x.EntryNumber == null)) && (entryCheck.EntryNumber != viewModel.EntryNumber || entryCheck.EntryNumber == null)) { return true; }
                    }
                }
                else
                {
                    return true;
                }
            }
            // Reached when the stored entry exists but neither acceptance test above passed.
            return false;
        }

        /// <summary>
        /// An entryId of 0 asks the builder for the next free number in tournamentId. Otherwise the
        /// entry is searched in the bound model's session, not in tournamentId. First throws
        /// InvalidOperationException if the entry is absent, and a null number returns 0.
        /// </summary>
        public int GetEntryNumber(long tournamentId, long entryId)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (entryId == 0)
            {
                return _builder.GetNextEntryNumber(tournamentId);
            }
            else
            {
                List<TrnEntry> entries = _tournamentService.GetTrnEntriesBySessionId(viewModel.TournamentId);
                TrnEntry entryCheck = entries.First(x => x.Id == entryId);
                return entryCheck.EntryNumber.GetValueOrDefault();
            }
        }
    }
}
