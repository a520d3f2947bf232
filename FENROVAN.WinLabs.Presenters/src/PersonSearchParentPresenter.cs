/*
 * Runs the actions of a person search screen. Most actions read the selected person from the
 * view's bound view model, return without effect when none is selected, and open a modal dialog
 * owned by the search view. Add and Merge run even when nothing is selected. Dialogs built from
 * the injected factories are disposed when ShowDialog returns. The role, achievement and average
 * views are passed in by the caller and are not disposed here. View must be set before any action
 * runs. Delete asks for confirmation, deletes through the person service and re-runs the search
 * when the delete succeeds.
 */
#region Namespaces

using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views.Tools;


#endregion
namespace FENROVAN.WinLabs.Presenters
{
    public class PersonSearchParentPresenter : BasePresenter, IDisposable
    {
        #region Properties

        private readonly IPersonService _personService;
        private readonly Func<IBowlerMembershipHistorySearchView> _bowlerMembershipHistorySearchViewFactory;
        private readonly Func<IDuplicatePersonReconciliationView> _duplicatePersonReconciliationViewFactory;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly Func<IPersonDetailView> _detailViewFactory;

        /// <summary>
        /// Every action except Add reads the selection through this view, and every dialog is shown
        /// with this view as its owner.
        /// </summary>
        public IPersonSearchView View { get; set; }
        #endregion

        #region Constructor

        public PersonSearchParentPresenter(IPersonService personService,
           Func<IBowlerMembershipHistorySearchView> bowlerMembershipHistorySearchViewFactory,
            Func<IDuplicatePersonReconciliationView> duplicatePersonReconciliationViewFactory,
            IApplicationOptionService applicationOptionService,
            Func<IPersonDetailView> detailViewFactory)
        {
            _personService = personService;
            _bowlerMembershipHistorySearchViewFactory = bowlerMembershipHistorySearchViewFactory;
            _duplicatePersonReconciliationViewFactory = duplicatePersonReconciliationViewFactory;
            _applicationOptionService = applicationOptionService;
            _detailViewFactory = detailViewFactory;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Nothing is released here, because each method disposes the dialog it creates in its own
        /// using block.
        /// </summary>
        public void Dispose()
        {

        }

        public void Add()
        {
            // No PersonId is set on this dialog, which is the difference between adding and the
            // editing path in Edit.
            using (IPersonDetailView personDetailView = _detailViewFactory())
            {
                personDetailView.Title = "Add Person";
                personDetailView.IsChangeable = false;
                personDetailView.IsViewEnabled = true;
                personDetailView.NationalIdConfiguration.EnterKeyFocusControl = null;
                personDetailView.NationalIdConfiguration.TabKeyFocusControl = null;
                personDetailView.Address1Configuration.EnterKeyFocusControl = null;

                personDetailView.ShowDialog(this.View);


            }
        }

        public void Edit()
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;

            if (selectedPerson == null) { return; }

            using (IPersonDetailView personDetailView = _detailViewFactory())
            {
                // The deceased and suspended fields are turned on only when the search view shows
                // them. Otherwise the dialog keeps its own default.
                if (View.IsDeceasedAndOtherVisible)
                {
                    personDetailView.IsDeceasedSuspendedVisible = true;
                }
                personDetailView.PersonId = selectedPerson.PersonId;
                personDetailView.IsChangeable = false;
                personDetailView.IsViewEnabled = true;
                personDetailView.ShowDialog(this.View);
            }
        }

        public void ShowBolwerMemberships()
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;

            if (selectedPerson == null) { return; }

            using (IBowlerMembershipHistorySearchView bowlerMembershipHistorySearchView = _bowlerMembershipHistorySearchViewFactory())
            {
                bowlerMembershipHistorySearchView.BowlerId = selectedPerson.PersonId;
                bowlerMembershipHistorySearchView.ShowDialog(this.View);
            }
        }

        /// <summary>
        /// The role view comes from the caller, so it is shown here but its lifetime stays with the
        /// caller.
        /// </summary>
        public void ShowBolwerRoles(IBowlerRoleView bowlerRoleView)
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;

            if (selectedPerson == null) { return; }

            bowlerRoleView.BowlerId = selectedPerson.PersonId;
            bowlerRoleView.ShowDialog(this.View);

        }
        
        public void ShowBowlerAchievements(IBowlerAchievementHistorySearchView historyView)
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;

            if (selectedPerson == null) { return; }

            // A session the caller already set is kept. Otherwise the view falls back to the last
            // tournament id stored in the application options.
            if (!historyView.SessionId.HasValue)
            {
                var option = _applicationOptionService.GetOption();

                historyView.SessionId = option.LastTournamentId;
            }

            historyView.PersonId = selectedPerson.PersonId;

            historyView.ShowDialog(this.View);
        }

        public void ShowBowlerAverages(IBowlerAverageHistorySearchView averagesView)
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;

            if (selectedPerson == null) { return; }

            averagesView.PersonId = selectedPerson.PersonId;
            averagesView.ShowDialog(this.View);

        }

        public void Delete()
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;
            if (selectedPerson == null) { return; }
            // The selected row's name is inserted into the confirmation text.
            var usrmsg = String.Format("Are you sure that you want to remove this person {0}? This action is permanent.", selectedPerson.Name);
            if (View.AskYesNoQuestion(usrmsg, true))
            {
                // The full person entity is loaded again by id before the delete. The search row
                // is not passed to the service.
                var person = _personService.Get(selectedPerson.PersonId, true);
                DeleteResponse response = _personService.Delete(person);
                if (response.IsSuccessful)
                {
                    // Re-running the search refreshes the list so the deleted person no longer
                    // appears.
                    View.Search(true);
                }
                else
                {
                    // On failure the service's validation message is shown as a warning and the
                    // list is left as it was.
                    View.SendWarningMessage(response.ValidationMessage);
                }
            }
        }

        /// <summary>
        /// Unlike the other actions, Merge opens even with no selection. A selected person is
        /// preloaded into the dialog; otherwise the reconciliation dialog opens empty.
        /// </summary>
        public void Merge()
        {
            var searchViewModel = View.BindingView.GetBoundViewModel();
            var selectedPerson = searchViewModel.SelectedPerson;

            using (IDuplicatePersonReconciliationView personDuplicateView = _duplicatePersonReconciliationViewFactory())
            {
                if (selectedPerson != null)
                {
                    personDuplicateView.LoadBowler(selectedPerson.PersonId, null);
                }
                personDuplicateView.SetupLayout(true, true, false);
                personDuplicateView.ShowDialog(this.View);
            }
        }
        #endregion

    }
}
