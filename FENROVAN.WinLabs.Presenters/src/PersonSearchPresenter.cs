/*
 * Runs a paged person search for a view. Filter fields from the view go to the builder to make the
 * view model, and each query goes through SearchCore using the current page and a fixed page size
 * of 1000. CanNext and CanPrevious are worked out from result counts and the page index. Select,
 * Edit and ShowDetail read the bound view model's SelectedPerson to raise view events or open a
 * dialog, and selection changes are pushed to the last selection service. A saved Person event
 * re-runs the search on the current page until Dispose unregisters it.
 */
using System;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Presenters.Main;

namespace FENROVAN.WinLabs.Presenters
{
    public class PersonSearchPresenter : BindingBasePresenter<PersonSearchViewModel>, ISearchable, IDisposable
    {
        private readonly IPersonSearchBuilder _builder;
        private readonly int _recordsPerPage;
        private readonly IEntityDomainEvents _domainEvents;
        private readonly LastSelectionService _lastSelectionService;

        /// <summary>
        /// Makes sure View_Closed is subscribed only once when Load is called more than once.
        /// </summary>
        private bool _loadedOnce;
        /// <summary>
        /// One-based page index shared by StandardSearch, Next, Previous and SearchCore.
        /// </summary>
        private int _currentPage;

        public PersonSearchPresenter(IPersonSearchBuilder builder, IEntityDomainEvents domainEvents, LastSelectionService lastSelectionService)
        {
            _builder = builder;
            _domainEvents = domainEvents;
            _lastSelectionService = lastSelectionService;

            _recordsPerPage = 1000;

            // This handler stays registered until Dispose is called.
            _domainEvents.Register<Person>(OnPersonSaved);
        }

        public IPersonSearchControlView View { get; set; }

        protected override PersonSearchViewModel GetViewModelBindings()
        {
            // View must be assigned before binding, because its filter values are read here.
            var viewModel = _builder.GetViewModel(View.NationalId, View.FirstName, View.LastName, View.BirthDate);

            StandardSearch(viewModel);

            return viewModel;
        }

        protected override IBindingValidatingView<PersonSearchViewModel> GetView()
        {
            return View;
        }

        public override void Load()
        {
            if (!_loadedOnce)
            {
                View.Closed += View_Closed;
            }

            _loadedOnce = true;
            base.Load();
        }

        public void Dispose()
        {
            _domainEvents.Unregister<Person>(OnPersonSaved);
        }

        public void Search()
        {
            Search(true);
        }

        public void Search(bool moveToFirstPage)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            StandardSearch(viewModel, moveToFirstPage);
        }

        public void Select()
        {
            var itemSelected = View.ItemSelected;
            if (itemSelected != null)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                if (viewModel.SelectedPerson != null)
                {
                    var person = viewModel.SelectedPerson.Person;
                    // Display name is last name, comma, first name, e.g. "Doe, Jane".
                    itemSelected(this, new IdNameEventArgs(person, string.Format("{0}, {1}", person.LastName, person.FirstName)));
                }
            }

            // The view closes even when no handler is attached or nothing is selected.
            if (View.IsClosedOnSelection)
            {
                View.Close();
            }
        }

        public void Edit()
        {
            var itemEditStarted = View.ItemEditStarted;
            if (itemEditStarted != null)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                if (viewModel.SelectedPerson != null)
                {
                    var person = viewModel.SelectedPerson.Person;
                    itemEditStarted(this, new IdNameEventArgs(person, string.Format("{0}, {1}", person.LastName, person.FirstName)));
                }
            }
        }

        public void ShowDetail(IPersonDetailView detailView)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.SelectedPerson != null)
            {
                detailView.IsViewEnabled = true;
                detailView.PersonId = viewModel.SelectedPerson.PersonId;
                detailView.ShowDialog(View);
            }
        }

        public void Next()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            if (!viewModel.CanNext)
            {
                return;
            }

            // CanNext only means the last page was full, so the next page may be empty. For
            // example, with exactly 2000 matches, page 2 holds 1000 rows and CanNext stays true.
            // Page 3 then returns 0 rows, so the code steps back to page 2, reloads it and turns
            // CanNext off.
            _currentPage++;
            SearchCore(viewModel);

            if (viewModel.People.Count == 0)
            {
                _currentPage--;
                SearchCore(viewModel);
                viewModel.CanNext = false;
            }

            viewModel.CanPrevious = _currentPage > 1;
        }

        public void Previous()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            if (!viewModel.CanPrevious)
            {
                return;
            }

            // If CanPrevious is set while the page is already 1, the flag is cleared and no query
            // runs.
            if (_currentPage > 1)
            {
                _currentPage--;
                SearchCore(viewModel);
                viewModel.CanNext = true;
            }
            else
            {
                viewModel.CanPrevious = false;
            }
        }

        public void SelectionChanged()
        {
            // Ignores selection events while the view is still loading or not bound, so the last
            // selection is not overwritten.
            if (View.BindingView == null || View.BindingView.IsLoading)
            {
                return;
            }

            var viewModel = View.BindingView.GetBoundViewModel();

            if (viewModel.SelectedPerson != null)
            {
                _lastSelectionService.ChangePerson(viewModel.SelectedPerson.Person);
            }
            else
            {
                _lastSelectionService.ChangePerson(null);
            }

            // Picking a person clears any remembered center, league and tournament.
            _lastSelectionService.ChangeCenter(null);
            _lastSelectionService.ChangeLeague(null, null);
            _lastSelectionService.ChangeTournament(null, null);
        }

        public void Deactivated()
        {
        }

        private void View_Closed(object sender, EventArgs e)
        {
            //This seems odd, but it's done b/c this presenter can be used as a picker and an editor.
            //If we don't do this, then when it's used as an editor it will send a "person selected"
            //event somewhere that it shouldn't.
            _lastSelectionService.ChangePerson(null);
        }

        private void OnPersonSaved(EntitySavedEventArgs<Person> person)
        {
            // Refreshes the current page instead of jumping back to page 1.
            Search(false);
        }

        private void StandardSearch(PersonSearchViewModel viewModel, bool moveToFirstPage = true)
        {
            if (moveToFirstPage)
            {
                _currentPage = 1;
            }

            SearchCore(viewModel);

            // The first-record selection and the CanPrevious reset apply only to a search from
            // page 1. Refreshes that keep the page leave both alone.
            if (moveToFirstPage)
            {
                viewModel.CanPrevious = false;
                View.EnsureFirstRecordIsSelected();
            }
        }

        private void SearchCore(PersonSearchViewModel viewModel)
        {
            _builder.PagedSearch(viewModel, _currentPage, _recordsPerPage, View.OrderBy);
            // A page with exactly 1000 rows is taken to mean more may follow. A shorter page turns
            // Next off.
            viewModel.CanNext = viewModel.People.Count == _recordsPerPage;
        }
    }
}
