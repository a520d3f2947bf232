/*
 * Exercises the bowler-role presenter with mocked role and person services for person 12, who
 * holds two roles. Load binds the title, the role list and the result count. Select is tested both
 * ways: when the view is selectable, a role is given and a handler is set, it hands that role to
 * ItemSelected and closes the view; when any of the three is missing, it does neither.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// The roles a bowler holds (toolbar "Roles"), without a window: BowlerRolePresenter with the
    /// role builder the container hands in.
    /// </summary>
    public class BowlerRoleTests
    {
        private readonly Mock<IRoleService> _roleService = new Mock<IRoleService>();
        private readonly Mock<IBowlerRoleView> _view = ViewMocks.Create<IBowlerRoleView, BowlerRoleViewModel>();
        private readonly BowlerRolePresenter _presenter;
        /// <summary>
        /// Shared between the role service result and the Select calls, so Assert.Same checks that
        /// the presenter passes the very object it received.
        /// </summary>
        private readonly Role _secretary = new Role { Id = 3, PersonId = 12, RoleName = "Secretary", OrganizationName = "Monday Mixers" };

        public BowlerRoleTests()
        {
            var personService = new Mock<IPersonService>();
            personService.Setup(p => p.Get(12, true)).Returns(new Person { Id = 12, FirstName = "Ann", LastName = "Lee" });
            // The role list is returned only for this exact call, person 12 with both flags true.
            _roleService.Setup(r => r.GetByPersonId(12, true, true)).Returns(new List<Role> { _secretary, new Role { Id = 4, PersonId = 12, RoleName = "Bowler" } });
            _presenter = new BowlerRolePresenter(new BowlerRoleBuilder(_roleService.Object, personService.Object)) { View = _view.Object };
            _view.Object.BowlerId = 12;
        }

        [Fact]
        public void The_bowlers_roles_are_listed_under_the_bowlers_name()
        {
            _presenter.Load();

            var viewModel = _view.Object.BindingView.GetBoundViewModel();
            Assert.Equal("Bowler Roles for Ann Lee", viewModel.Title);
            Assert.Equal(2, viewModel.BowlerRoles.Count);
            // Two roles give the plural "Roles".
            Assert.Equal("Search returned 2 Roles", viewModel.ResultsCount);
        }

        [Fact]
        public void A_selectable_view_hands_the_chosen_role_to_the_caller_and_closes()
        {
            _presenter.Load();
            _view.Object.IsSelectable = true;
            IdNameEventArgs picked = null;
            _view.Object.ItemSelected = (sender, args) => picked = args;

            // Select takes the role as an argument, not from a bound selection.
            _presenter.Select(_secretary);

            Assert.Same(_secretary, picked.Entity);
            Assert.Equal("Secretary", picked.Name);
            _view.Verify(v => v.Close(), Times.Once());
        }

        /// <summary>
        /// Each row removes exactly one of the three conditions: not selectable, no role, or no
        /// handler.
        /// </summary>
        [Theory]
        [InlineData(false, true, true)]
        [InlineData(true, false, true)]
        [InlineData(true, true, false)]
        public void Nothing_is_picked_without_a_selectable_view_a_role_and_a_caller(bool selectable, bool withRole, bool withCaller)
        {
            _presenter.Load();
            _view.Object.IsSelectable = selectable;
            var picked = false;
            // The cast gives the conditional a delegate type for its null branch.
            _view.Object.ItemSelected = withCaller ? (sender, args) => picked = true : (System.EventHandler<IdNameEventArgs>)null;

            _presenter.Select(withRole ? _secretary : null);

            Assert.False(picked);
            // No handler runs and the view stays open in every row.
            _view.Verify(v => v.Close(), Times.Never());
        }
    }
}
