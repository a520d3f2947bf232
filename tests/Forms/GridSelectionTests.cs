using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms;
using FENROVAN.WinLABS.WinForms.Forms.Bowler;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// A bowler's memberships in their window under Xvfb: a double-click on a row that the grid
    /// selected while it kept the focus opens that row, not the one selected before.
    /// </summary>
    public class GridSelectionTests
    {
        [Fact]
        public void A_double_click_opens_the_row_just_selected()
        {
            var memberships = new List<BowlerMembership>();
            foreach (var id in new long[] { 1, 2 })
                memberships.Add(new BowlerMembership { Id = id, PersonId = 501, BowlingYear = 2023, Season = "W", GoodThrough = new DateTime(2024 + (int)id, 7, 31), MembershipProduct = new MembershipProduct { Abbreviation = "AD" } });
            var membershipService = new Mock<IBowlerMembershipService>();
            membershipService.Setup(s => s.GetByPersonId(501)).Returns(memberships);
            var persons = new Mock<IPersonService>();
            persons.Setup(p => p.Get(501, true)).Returns(new Person { Id = 501, FirstName = "Ann", LastName = "Lee" });
            var validation = new Mock<IBowlerMembershipValidationService>();
            validation.Setup(v => v.ValidateDeletion(It.IsAny<BowlerMembership>())).Returns(new ValidationResponse());
            var detail = new Mock<IBowlerMembershipHistoryDetailView>();
            detail.SetupAllProperties();
            var saved = ServiceLocator.Container;
            ServiceLocator.Container = new ServiceLocatorContainer(new StructureMap.Container(c =>
            {
                c.For<IBowlerMembershipService>().Use(membershipService.Object);
                c.For<IPersonService>().Use(persons.Object);
                c.For<ILeagueSeasonService>().Use(new Mock<ILeagueSeasonService>().Object);
                c.For<ILeagueService>().Use(new Mock<ILeagueService>().Object);
                c.For<IBowlerMembershipValidationService>().Use(validation.Object);
                c.For<IBowlerMembershipHistorySearchBuilder>().Use<BowlerMembershipHistorySearchBuilder>();
                c.For<IBowlerMembershipHistoryDetailView>().Use(detail.Object);
                c.For<IWinFormSyncService>().Use(new Mock<IWinFormSyncService>().Object);
            }), true);
            var main = Main.Instance;
            // The main window stands behind every form only for its IsAdmin flag here; a real one
            // would need the program's background picture beside the test runner.
            Main.Instance = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
            GC.SuppressFinalize(Main.Instance);
            try
            {
                using (var form = new BowlerMembershipHistorySearch { BowlerId = 501, ShowInTaskbar = false })
                {
                    form.ShowNonDialog();
                    // Under Mono a child BindingSource does not follow its parent (README), so the
                    // grid's source is pointed at the bound list as .NET's binding does.
                    var rows = (BindingSource)typeof(BowlerMembershipHistorySearch).GetField("bowlerMembershipHistoriesBindingSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    rows.DataMember = "";
                    rows.DataSource = form.BindingView.GetBoundViewModel().BowlerMembershipHistories;
                    var grid = (DataGridView)form.Controls.Find("dataGridViewMemberships", true)[0];
                    grid.Focus();
                    Application.DoEvents();
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Application.DoEvents();
                    Assert.True(grid.Focused);

                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 1) });

                    // The memberships are listed oldest first, so the second row is membership 2.
                    Assert.Equal(2, detail.Object.MembershipId);
                }
            }
            finally
            {
                ServiceLocator.Container = saved;
                Main.Instance = main;
            }
        }
    }
}
