namespace FENROVAN.WinLabs.Presenters.Tournaments
{
    using System;
    using System.Linq;
    using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
    using FENROVAN.WinLABS.Business.Tournament;

    /// <summary>
    /// Presenter for the Sign Up tab: the list of entries of a session. New and Edit open the
    /// sign-up manager for an entry; Delete removes the selected entry with everything under it.
    /// </summary>
    public class TournamentSignUpPresenter : BindingBasePresenter<TournamentSignUpViewModel>
    {
        private readonly ITournamentSignUpBuilder _builder;
        private readonly ITrnEntryService _entryService;
        private readonly Func<ISignUpManagerView> _signUpManagerViewFactory;

        public ITournamentSignUpView View { get; set; }

        public TournamentSignUpPresenter(ITournamentSignUpBuilder builder, ITrnEntryService entryService, Func<ISignUpManagerView> signUpManagerViewFactory)
        {
            _builder = builder;
            _entryService = entryService;
            _signUpManagerViewFactory = signUpManagerViewFactory;
        }

        protected override TournamentSignUpViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.SessionId);
        }

        protected override IBindingValidatingView<TournamentSignUpViewModel> GetView()
        {
            return View;
        }

        public void Reload(long? sessionId)
        {
            View.SessionId = sessionId.GetValueOrDefault();
            if (View.BindingView == null)
            {
                return;
            }

            BaseBoundViewModel = _builder.GetViewModel(sessionId);
            View.BindingView.Bind(BaseBoundViewModel);
        }

        /// <summary>
        /// Opens the sign-up manager for a new entry. Returns true when the manager stored an
        /// entry, so the caller can select it.
        /// </summary>
        public bool New()
        {
            if (View.SessionId == 0)
            {
                View.SendWarningMessage("Save the tournament first");
                return false;
            }

            long savedEntryId = ShowSignUpManager(0);
            Reload(View.SessionId);
            if (savedEntryId != 0)
            {
                View.TrnEntryId = savedEntryId;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the sign-up manager for the selected entry; nothing happens with no selection.
        /// </summary>
        public void Edit()
        {
            var entryId = GetSelectedEntryId();
            if (entryId == 0)
            {
                return;
            }

            ShowSignUpManager(entryId);
            Reload(View.SessionId);
        }

        /// <summary>
        /// Deletes the selected entry after the user agrees; the entry service removes its roster,
        /// teams and account transactions with it.
        /// </summary>
        public void DeleteEntry()
        {
            var entryId = GetSelectedEntryId();
            if (entryId == 0)
            {
                return;
            }

            if (!View.AskYesNoQuestion("Are you sure you want to delete this entry?", true))
            {
                return;
            }

            var entry = _entryService.Get(entryId);
            if (entry == null)
            {
                return;
            }

            var response = _entryService.Delete(entry);
            ShowValidations(response);
            Reload(View.SessionId);
        }

        private long GetSelectedEntryId()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return 0;
            }

            var selected = viewModel.SelectedEntry;
            if (selected == null && viewModel.ListOfEntries != null)
            {
                selected = viewModel.ListOfEntries.FirstOrDefault(x => x.Id == View.TrnEntryId);
            }

            return selected == null ? 0 : selected.EntryId;
        }

        /// <summary>
        /// Returns the id of the entry that the manager saved, or 0 when nothing was saved.
        /// </summary>
        private long ShowSignUpManager(long entryId)
        {
            long savedEntryId = 0;
            using (var signUpManager = _signUpManagerViewFactory())
            {
                signUpManager.SessionId = View.SessionId;
                signUpManager.EntryId = entryId;
                signUpManager.ItemSaved += (sender, args) => savedEntryId = args.Id;
                signUpManager.ShowDialog(View);
            }

            return savedEntryId;
        }
    }
}
