/*
 * Drives the duplicate-bowler presenters against mocked services and views. The pair service
 * serves the shared _pairs list, and the list presenter binds its view model through a ViewMocks
 * view. A reconciliation manager carries the pairs from the list into the Combine presenter. Each
 * test calls Load before reading Bound, because the bound view model exists only once the
 * presenter has bound it. Tests that add to or clear _pairs change what later Get and GetByMethod
 * calls return, since both read the list at call time.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// Tools ▸ Remove Duplicate Bowlers, without a window: the pairs found are listed by rule, and
    /// the reconciliation screen walks through them, taking an ignored pair out for good.
    /// </summary>
    public class DuplicateBowlerTests
    {
        /// <summary>
        /// Its Get and GetByMethod answer from _pairs. The tests verify its IgnorePair and
        /// FindDuplicates calls.
        /// </summary>
        private readonly Mock<IDuplicatePersonPairService> _pairService = new Mock<IDuplicatePersonPairService>();
        private readonly Mock<IPersonService> _personService = new Mock<IPersonService>();
        /// <summary>
        /// A windowless view whose binding view keeps the last view model bound, which Bound reads
        /// back.
        /// </summary>
        private readonly Mock<IDuplicateReconciliationView> _view = ViewMocks.Create<IDuplicateReconciliationView, DuplicateReconciliationViewModel>();
        /// <summary>
        /// The dialog that Reconcile opens. The same mock is later driven directly by the Combine
        /// presenter.
        /// </summary>
        private readonly Mock<IDuplicatePersonReconciliationView> _reconciliationView = ViewMocks.Create<IDuplicatePersonReconciliationView, DuplicatePersonReconciliationViewModel>();
        /// <summary>
        /// Three pairs: the third is marked IgnorePair, so the list tests expect only the first
        /// two. The first two use different rules so a rule filter can tell them apart.
        /// </summary>
        private readonly List<DuplicatePersonPair> _pairs = new List<DuplicatePersonPair>
        {
            new DuplicatePersonPair { Id = 1, FirstPersonId = 10, FirstPersonName = "Lee, Ann", SecondPersonId = 11, SecondPersonName = "Lee, Anne", Method = (int)DuplicateReconciliationRules.BirthDateAndLastName },
            new DuplicatePersonPair { Id = 2, FirstPersonId = 20, FirstPersonName = "Cole, Bo", SecondPersonId = 21, SecondPersonName = "Cole, Bob", Method = (int)DuplicateReconciliationRules.InitialAndAddress },
            new DuplicatePersonPair { Id = 3, FirstPersonId = 30, FirstPersonName = "Diaz, Cy", SecondPersonId = 31, SecondPersonName = "Diaz, C", Method = (int)DuplicateReconciliationRules.InitialAndAddress, IgnorePair = true }
        };
        private readonly DuplicateReconciliationPresenter _presenter;

        public DuplicateBowlerTests()
        {
            // Returns a fresh copy on each call, so a presenter that removes items from its result
            // leaves _pairs intact. A FindDuplicates callback that adds to _pairs is still seen by
            // the next Get.
            _pairService.Setup(s => s.Get()).Returns(() => new List<DuplicatePersonPair>(_pairs));
            // Filters by Method alone. For BirthDateAndLastName this yields only pair 1.
            _pairService.Setup(s => s.GetByMethod(It.IsAny<int>())).Returns<int>(method => _pairs.FindAll(p => p.Method == method));
            // Any id gives a person whose last name is "Person " plus the id, e.g. id 21 gives
            // "Person 21", which the Combine test checks.
            _personService.Setup(p => p.Get(It.IsAny<long>(), true)).Returns<long, bool>((id, fromContext) => new Person { Id = id, LastName = "Person " + id, FirstName = "Some" });

            // The third argument is a factory returning the same dialog mock each time, so calls
            // on the dialog that Reconcile opens can be verified.
            _presenter = new DuplicateReconciliationPresenter(new DuplicateReconciliationBuilder(_pairService.Object), _pairService.Object, () => _reconciliationView.Object)
            {
                View = _view.Object
            };
        }

        /// <summary>
        /// Null until the presenter has called Bind on the view, so each test calls Load first.
        /// </summary>
        private DuplicateReconciliationViewModel Bound
        {
            get { return _view.Object.BindingView.GetBoundViewModel(); }
        }

        [Fact]
        public void All_rules_list_every_pair_not_ignored_by_name()
        {
            _presenter.Load();

            Assert.Equal("All rules", Bound.SelectedDuplicateRule.Name);
            // The rule list must hold nine entries, one of them the "All rules" choice selected by
            // default.
            Assert.Equal(9, Bound.DuplicateRules.Count);
            // Pair 2 ("Cole, Bo") is expected before pair 1 ("Lee, Ann"), and ignored pair 3 is
            // absent. So the list is in name order without ignored pairs.
            Assert.Equal(new[] { "Cole, Bo", "Lee, Ann" }, new[] { Bound.DuplicatePairs[0].Name1, Bound.DuplicatePairs[1].Name1 });
            Assert.Equal("Initial and address", Bound.DuplicatePairs[0].RuleName);
            // Two pairs give the plural "Pairs"; the next test checks the singular for one.
            Assert.Equal("Search returned 2 Duplicate Pairs", Bound.ResultText);
            // Load selects the first row of the list.
            Assert.Same(Bound.DuplicatePairs[0], Bound.SelectedPair);
        }

        [Fact]
        public void A_chosen_rule_lists_only_its_pairs()
        {
            _presenter.Load();
            // The rule is looked up by Id, which holds the enum value cast to long.
            Bound.SelectedDuplicateRule = Bound.DuplicateRules.Find(r => r.Id == (long)DuplicateReconciliationRules.BirthDateAndLastName);

            _presenter.Search();

            Assert.Single(Bound.DuplicatePairs);
            // Id1 and Id2 are the person ids 10 and 11 of pair 1, not the pair's own id.
            Assert.Equal(10, Bound.DuplicatePairs[0].Id1);
            Assert.Equal(11, Bound.DuplicatePairs[0].Id2);
            Assert.Equal("Search returned 1 Duplicate Pair", Bound.ResultText);
        }

        [Fact]
        public void Finding_duplicates_runs_the_search_for_the_chosen_people_behind_the_progress_bar()
        {
            _presenter.Load();
            // Set before the setup below, so the presenter must pass true from the view model. A
            // call with false would not match, and the callback would not add pair 4.
            Bound.CheckOnlyTournamentParticipants = true;
            // The search adds pair 4 to _pairs, so the reload after it has something new to show.
            _pairService.Setup(s => s.FindDuplicates(true)).Callback(() => _pairs.Add(
                new DuplicatePersonPair { Id = 4, FirstPersonId = 40, FirstPersonName = "Adams, Di", SecondPersonId = 41, SecondPersonName = "Adams, Dee", Method = (int)DuplicateReconciliationRules.InitialAndAddress }));

            _presenter.FindDuplicates();

            // The search runs between one ShowProgressBar and one HideProgressBar.
            _view.Verify(v => v.ShowProgressBar(), Times.Once());
            _view.Verify(v => v.HideProgressBar(), Times.Once());
            // Three visible pairs: the new pair 4 plus pairs 1 and 2, with "Adams, Di" first by
            // name.
            Assert.Equal(3, Bound.DuplicatePairs.Count);
            Assert.Equal("Adams, Di", Bound.DuplicatePairs[0].Name1);
        }

        [Fact]
        public void Reconciling_opens_the_chosen_pair_and_moves_through_the_others()
        {
            _presenter.Load();
            // The second row is pair 1 (Lee), since the list is in name order.
            Bound.SelectedPair = Bound.DuplicatePairs[1];
            // Captures the manager the presenter hands to the dialog, so its navigation can be
            // checked after the dialog call returns.
            IDuplicateReconciliationManager manager = null;
            _reconciliationView.Setup(v => v.LoadBowler(It.IsAny<IDuplicateReconciliationManager>()))
                               .Callback<IDuplicateReconciliationManager>(m => manager = m);

            _presenter.Reconcile();

            // Reconcile must set the layout once with these three flags and show the dialog owned
            // by the list view.
            _reconciliationView.Verify(v => v.SetupLayout(false, false, true), Times.Once());
            _reconciliationView.Verify(v => v.ShowDialog(_view.Object), Times.Once());
            // The manager starts at the chosen pair (person 10), the last of two. So it can move
            // back but not next, and moving back reaches pair 2 (person 20) at the start.
            Assert.Equal(10, manager.CurrentViewModel().Id1);
            Assert.True(manager.CanMoveBack());
            Assert.False(manager.CanMoveNext());
            Assert.Equal(20, manager.MoveBack().Id1);
            Assert.False(manager.CanMoveBack());
            Assert.True(manager.CanMoveNext());
        }

        [Fact]
        public void Ignoring_marks_the_pair_ignored_and_goes_on_until_none_are_left()
        {
            _presenter.Load();
            var pairs = Bound.DuplicatePairs;
            // Built directly from the bound list with pair 2, first in name order, as current. The
            // manager works on this same list object, as the count check after Ignore shows.
            var manager = new DuplicateReconciliationManager(pairs, pairs[0], _pairService.Object);

            var next = manager.Ignore();

            // Ignore passes the pair id, 2, to the service. It removes that pair from the list and
            // returns the next remaining pair, pair 1.
            _pairService.Verify(s => s.IgnorePair(2), Times.Once());
            Assert.Equal(1, next.Id);
            Assert.Single(pairs);
            // Ignoring the last pair marks it too, returns null and leaves nothing to ignore.
            Assert.Null(manager.Ignore());
            _pairService.Verify(s => s.IgnorePair(1), Times.Once());
            Assert.False(manager.CanIgnore());
        }

        [Fact]
        public void With_no_pairs_there_is_nothing_to_reconcile()
        {
            // Cleared before Load, so the list binds empty and no pair is selected.
            _pairs.Clear();
            _presenter.Load();

            _presenter.Reconcile();

            // With nothing to reconcile, Reconcile warns once and never opens the dialog.
            _view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Once());
            _reconciliationView.Verify(v => v.ShowDialog(It.IsAny<IBaseView>()), Times.Never());
        }

        /// <summary>
        /// The reconciliation screen (Combine) on top of the pairs: it shows the two people of the
        /// current pair, and ignoring the last pair closes it.
        /// </summary>
        [Fact]
        public void The_reconciliation_screen_shows_each_pair_and_closes_after_the_last()
        {
            _presenter.Load();
            var pairs = Bound.DuplicatePairs;
            // The Combine presenter shares the person service with its builder. Its other two
            // dependencies are a factory returning null and an unset report factory mock.
            var reconciliation = new DuplicatePersonReconciliationPresenter(
                new DuplicatePersonReconciliationBuilder(_personService.Object, new Mock<IBowlerMembershipService>().Object), _personService.Object,
                () => null, new Mock<IReportFactory>().Object)
            {
                View = _reconciliationView.Object
            };
            // LoadBowler comes before Load: it hands over the manager whose current pair, pair 2
            // here, Load then shows.
            reconciliation.LoadBowler(new DuplicateReconciliationManager(pairs, pairs[0], _pairService.Object));

            reconciliation.Load();
            var shown = _reconciliationView.Object.BindingView.GetBoundViewModel();
            // Both people are fetched by the pair's person ids 20 and 21. With both known, no
            // search window is asked for on load.
            Assert.Equal(20, shown.FirstPerson.Id);
            Assert.Equal("Person 21", shown.SecondPerson.LastName);
            Assert.False(shown.MustShowSearchWindowOnLoad);

            // Ignoring pair 2 moves the screen on to pair 1, whose first person is 10.
            reconciliation.IgnorePair();
            Assert.Equal(10, _reconciliationView.Object.BindingView.GetBoundViewModel().FirstPerson.Id);

            // Ignoring the last pair leaves the manager with nothing, and the screen closes once.
            reconciliation.IgnorePair();
            _reconciliationView.Verify(v => v.Close(), Times.Once());
        }

        [Fact]
        public void Combining_one_bowler_asks_for_the_second()
        {
            // Built for one person id only, the view model gets person 10 first and an empty
            // second person with Id 0. It also asks for the search window on load.
            var viewModel = new DuplicatePersonReconciliationBuilder(_personService.Object, new Mock<IBowlerMembershipService>().Object).GetViewModel(10);

            Assert.Equal(10, viewModel.FirstPerson.Id);
            Assert.Equal(0, viewModel.SecondPerson.Id);
            Assert.True(viewModel.MustShowSearchWindowOnLoad);
        }
    }
}
