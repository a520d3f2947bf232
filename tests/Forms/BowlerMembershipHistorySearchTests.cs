/*
 * Drives the membership-history presenter against mocked services and a mocked view, with no
 * window. The constructor builds the presenter over the mocks and sets the view's bowler and
 * league. It also backs GetByPersonId with _memberships, copied on every call, so that an add
 * inside a dialog callback or a remove inside a Delete callback shows on the next load. Each test
 * adds memberships, calls Load, picks a row through the bound view model, then calls Add, Edit,
 * Delete or Select. It checks the service calls, the dialog, the event and what ends up bound.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// A bowler's membership history (toolbar "Membership"), without a window: listing, adding,
    /// deleting and picking memberships through BowlerMembershipHistorySearchPresenter.
    /// </summary>
    public class BowlerMembershipHistorySearchTests
    {
        /// <summary>
        /// The same id is used for the person lookup, every membership and the view, so the person
        /// stub and GetByPersonId match.
        /// </summary>
        private const long BowlerId = 501;

        private readonly Mock<IBowlerMembershipService> _membershipService = new Mock<IBowlerMembershipService>();
        private readonly Mock<IBowlerMembershipValidationService> _validation = new Mock<IBowlerMembershipValidationService>();
        private readonly Mock<IBowlerMembershipHistorySearchView> _view = ViewMocks.Create<IBowlerMembershipHistorySearchView, BowlerMembershipHistorySearchViewModel>();
        private readonly Mock<IBowlerMembershipHistoryDetailView> _detailView = new Mock<IBowlerMembershipHistoryDetailView>();
        private readonly List<BowlerMembership> _memberships = new List<BowlerMembership>();
        private readonly BowlerMembershipHistorySearchPresenter _presenter;

        public BowlerMembershipHistorySearchTests()
        {
            var personService = new Mock<IPersonService>();
            // Supplies the "Ann Lee" that the title check expects.
            personService.Setup(p => p.Get(BowlerId, true)).Returns(new Person { Id = BowlerId, FirstName = "Ann", LastName = "Lee" });
            var seasons = new Mock<ILeagueSeasonService>();
            // Builds the year range from the year passed in: 2023 gives "2023-2024".
            seasons.Setup(s => s.GetBowlingYearRangeString(It.IsAny<short?>())).Returns<short?>(y => y + "-" + (y + 1));
            // Only the code "W" is stubbed, which is the season every added membership carries.
            seasons.Setup(s => s.GetLeagueSeasonByCode("W")).Returns(LeagueSeasons.Winter);
            // The lambda runs on each call and returns a fresh copy, so each Load sees the list as
            // it stands at that moment.
            _membershipService.Setup(s => s.GetByPersonId(BowlerId)).Returns(() => new List<BowlerMembership>(_memberships));
            // Every deletion check returns an empty response.
            _validation.Setup(v => v.ValidateDeletion(It.IsAny<BowlerMembership>())).Returns(new ValidationResponse());
            // Lets the presenter set BowlerId, LeagueId and MembershipId on the detail view and
            // the tests read them back.
            _detailView.SetupAllProperties();

            var builder = new BowlerMembershipHistorySearchBuilder(_membershipService.Object, personService.Object, seasons.Object,
                new Mock<ILeagueService>().Object, _validation.Object);
            // The factory returns the one mock every time, so whatever the presenter sets on the
            // detail view can be asserted afterwards.
            _presenter = new BowlerMembershipHistorySearchPresenter(builder, _membershipService.Object, () => _detailView.Object)
            {
                View = _view.Object
            };
            // The presenter later reads these values and hands them to the detail view; the Add
            // test expects 501 and 77 there.
            _view.Object.BowlerId = BowlerId;
            _view.Object.LeagueId = 77;
        }

        private BowlerMembershipHistorySearchViewModel Bound
        {
            get { return _view.Object.BindingView.GetBoundViewModel(); }
        }

        /// <summary>
        /// Builds a membership whose dues total 5 + 10 + 30 = 45, with GoodFrom and PurchaseDate
        /// one year before goodThrough and product "AD"/"Adult". It stores the membership in the
        /// service's backing list.
        /// </summary>
        private BowlerMembership AddMembership(long id, DateTime goodThrough)
        {
            var membership = new BowlerMembership
            {
                Id = id,
                PersonId = BowlerId,
                BowlingYear = 2023,
                Season = "W",
                PurchaseDate = goodThrough.AddYears(-1),
                GoodFrom = goodThrough.AddYears(-1),
                GoodThrough = goodThrough,
                LocalDues = 5,
                StateDues = 10,
                NationalDues = 30,
                MembershipProduct = new MembershipProduct { Abbreviation = "AD", Alias = "Adult" }
            };
            _memberships.Add(membership);
            return membership;
        }

        [Fact]
        public void The_history_lists_the_bowlers_memberships_oldest_first_with_their_dues()
        {
            // These are added newest first, so the expected 1, 2 order shows that the presenter
            // orders the list instead of keeping the service's order.
            AddMembership(2, new DateTime(2025, 7, 31));
            AddMembership(1, new DateTime(2024, 7, 31));

            _presenter.Load();

            Assert.Equal("Select Membership for Ann Lee", Bound.Title);
            // Two results give the plural "Memberships".
            Assert.Equal("Search returned 2 Memberships", Bound.ResultsCount);
            Assert.Equal(new long[] { 1, 2 }, new[] { Bound.BowlerMembershipHistories[0].Id, Bound.BowlerMembershipHistories[1].Id });
            var first = Bound.BowlerMembershipHistories[0];
            Assert.Equal(45f, first.TotalDues);
            Assert.Equal("Winter", first.Season);
            Assert.Equal("2023-2024", first.BowlingYear);
            Assert.Equal("AD", first.ProductCode);
            Assert.True(first.IsDeletable);
        }

        [Fact]
        public void Adding_opens_the_detail_for_the_bowler_and_league_and_a_save_reads_the_list_again()
        {
            _presenter.Load();
            // This setup only fires if the presenter passes the search view as the dialog owner.
            // The callback stores membership 3 and raises ItemSaved with _memberships[0], which is
            // that same membership.
            _detailView.Setup(d => d.ShowDialog(_view.Object)).Callback(() =>
            {
                AddMembership(3, new DateTime(2026, 7, 31));
                _detailView.Object.ItemSaved(this, new IdNameEventArgs(_memberships[0], "Adult"));
            });

            _presenter.Add();

            Assert.Equal(BowlerId, _detailView.Object.BowlerId);
            Assert.Equal(77, _detailView.Object.LeagueId);
            Assert.Null(_detailView.Object.MembershipId);
            // One row after the save proves the list was read again; Load ran on an empty list.
            Assert.Single(Bound.BowlerMembershipHistories);
            // A count of one gives the singular "Membership".
            Assert.Equal("Search returned 1 Membership", Bound.ResultsCount);
        }

        [Fact]
        public void Editing_opens_the_chosen_membership()
        {
            AddMembership(4, new DateTime(2025, 7, 31));
            _presenter.Load();
            // Selection happens through the bound view model, which is what Edit, Delete and
            // Select read.
            Bound.SelectedMembership = Bound.BowlerMembershipHistories[0];

            _presenter.Edit();

            Assert.Equal(4, _detailView.Object.MembershipId);
            _detailView.Verify(d => d.ShowDialog(_view.Object), Times.Once());
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void A_membership_is_deleted_only_after_the_user_agrees(bool confirmed, bool deleted)
        {
            var membership = AddMembership(5, new DateTime(2025, 7, 31));
            _presenter.Load();
            Bound.SelectedMembership = Bound.BowlerMembershipHistories[0];
            // Matches only when the presenter asks its question with true as the second argument;
            // otherwise the answer is false.
            _view.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), true)).Returns(confirmed);
            // Removing the membership from the backing list lets the reload after deletion bind
            // zero rows.
            _membershipService.Setup(s => s.Delete(membership)).Callback(() => _memberships.Remove(membership)).Returns(new DeleteResponse());

            _presenter.Delete();

            _membershipService.Verify(s => s.Delete(membership), deleted ? Times.Once() : Times.Never());
            // Agreeing leaves 0 rows; declining leaves the single membership.
            Assert.Equal(deleted ? 0 : 1, Bound.BowlerMembershipHistories.Count);
        }

        [Fact]
        public void A_refused_delete_shows_why_and_keeps_the_list()
        {
            var membership = AddMembership(6, new DateTime(2025, 7, 31));
            _presenter.Load();
            Bound.SelectedMembership = Bound.BowlerMembershipHistories[0];
            _view.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), true)).Returns(true);
            var refused = new DeleteResponse();
            refused.AddErrorMessage("The league doesn't allow you to change the membership");
            // This Delete stub does not touch the backing list, so the one row stays even if the
            // list is read again.
            _membershipService.Setup(s => s.Delete(membership)).Returns(refused);

            _presenter.Delete();

            _view.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("doesn't allow"))), Times.Once());
            Assert.Single(Bound.BowlerMembershipHistories);
        }

        [Fact]
        public void Picking_a_membership_hands_it_to_the_caller_and_closes()
        {
            var membership = AddMembership(7, new DateTime(2025, 7, 31));
            _presenter.Load();
            Bound.SelectedMembership = Bound.BowlerMembershipHistories[0];
            IdNameEventArgs picked = null;
            _view.Object.ItemSelected = (sender, args) => picked = args;

            _presenter.Select();

            // Same reference: the presenter hands on the entity object it got from the service,
            // and the copied list holds those same objects.
            Assert.Same(membership, picked.Entity);
            Assert.Equal("Adult", picked.Name);
            _view.Verify(v => v.Close(), Times.Once());
        }

        [Fact]
        public void Without_a_caller_picking_does_nothing()
        {
            AddMembership(8, new DateTime(2025, 7, 31));
            _presenter.Load();
            Bound.SelectedMembership = Bound.BowlerMembershipHistories[0];
            // With no handler attached, Select neither raises anything nor closes the view.
            _view.Object.ItemSelected = null;

            _presenter.Select();

            _view.Verify(v => v.Close(), Times.Never());
        }
    }
}
