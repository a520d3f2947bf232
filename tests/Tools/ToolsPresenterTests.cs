/*
 * Tests the Start New Season action and processing presenters and the Fix Broken Merger presenter
 * against mocked views and services. ActionPage builds a fresh action presenter for each test and
 * loads it. It wires in the real converter and league season service, a mocked start-new-season
 * service whose default dates come from the season year, and a validating view that passes unless
 * a test overrides it. The Fix Broken Merger tests feed the builder mocked association, package
 * and count services, then read what the presenter bound to the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.StartNewSeasons;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tools
{
    /// <summary>
    /// Tools ▸ Start New Season (its actions and processing pages) and Tools ▸ Fix Broken Merger.
    /// </summary>
    public class ToolsPresenterTests
    {
        #region Start New Season

        private sealed class ActionPage
        {
            /// <summary>
            /// Page pairs a mocked action view with the view model bound to it, so tests edit
            /// Page.ViewModel directly to stand in for user input.
            /// </summary>
            public readonly BoundView<IStartNewSeasonActionView, StartNewSeasonActionViewModel> Page = new BoundView<IStartNewSeasonActionView, StartNewSeasonActionViewModel>();
            public readonly Mock<IValidatingView<StartNewSeasonActionViewModel>> Validating = new Mock<IValidatingView<StartNewSeasonActionViewModel>>();
            public readonly StartNewSeasonActionPresenter Presenter;
            /// <summary>
            /// Counts calls to the StartProcess handler; it stays 0 whenever the presenter refuses
            /// to start.
            /// </summary>
            public int Started;

            public ActionPage()
            {
                // Validation passes by default, so only the year checks can stop a start; the
                // theory below overrides this per case.
                Validating.Setup(v => v.ValidateControls()).Returns(true);
                Page.View.SetupGet(v => v.ValidatingView).Returns(Validating.Object);
                // SetupProperty makes the mocked StartProcess property keep the delegate assigned
                // below, so the presenter can invoke it.
                Page.View.SetupProperty(v => v.StartProcess);

                // The default delete dates follow the season: memberships before the start of
                // the bowling year, averages of three years back.
                var startNewSeasonService = new Mock<IStartNewSeasonService>();
                // Example: a season with Year 2030 gives a membership date of 1 August 2030 and an
                // averages year of 2027, winter, which is what
                // A_new_year_moves_the_default_delete_dates_with_it expects after "2030-31" is
                // chosen.
                startNewSeasonService.Setup(s => s.GetDefaultDates(It.IsAny<LeagueSeasonInfo>()))
                                     .Returns<LeagueSeasonInfo>(info => new StartNewSeasonDates
                                     {
                                         MaximumDeleteMembershipBeforeDate = new DateTime(info.Year, 8, 1),
                                         MaximumDeleteTransmittalsBeforeDate = info.Start,
                                         MaximumDeleteNationalDataChangesBeforeDate = info.Start,
                                         MaximumDeleteAveragesYear = (short)(info.Year - 3),
                                         MaximumDeleteAveragesSeasonIsWinter = true
                                     });
                var builder = new StartNewSeasonActionBuilder(new ChoiceToSimpleLookupConverter(), new LeagueSeasonService(), startNewSeasonService.Object);
                Presenter = new StartNewSeasonActionPresenter(Page.View.Object, builder);
                Presenter.Load();
                // The counting handler replaces the property after Load, so each successful
                // StartProcess adds exactly one to Started.
                Page.View.Object.StartProcess = (sender, e) => Started++;
            }
        }

        [Fact]
        public void Starting_the_season_hands_the_page_to_the_start_new_season_process()
        {
            var page = new ActionPage();

            page.Presenter.StartProcess();

            Assert.Equal(1, page.Started);
            // The NewYear default filled in by Load must parse as a year, or a plain start would
            // raise a warning.
            Assert.NotNull(StartNewSeasonActionBuilder.ParseYear(page.Page.ViewModel.NewYear));
            page.Page.View.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Never());
        }

        /// <summary>
        /// Row one fails on the unparseable new year "20", and row two fails on an empty averages
        /// year, each with its own warning. Row three has valid years, but failed control
        /// validation stops the start without any warning.
        /// </summary>
        [Theory]
        [InlineData("20", "2020-21", true, "Invalid new season year")]
        [InlineData("2024-25", "", true, "Invalid average year")]
        [InlineData("2024-25", "2020-21", false, null)]
        public void The_season_does_not_start_without_valid_controls_and_years(string newYear, string averagesYear, bool controlsValid, string warning)
        {
            var page = new ActionPage();
            page.Validating.Setup(v => v.ValidateControls()).Returns(controlsValid);
            page.Page.ViewModel.NewYear = newYear;
            page.Page.ViewModel.DeleteAveragesYear = averagesYear;

            page.Presenter.StartProcess();

            Assert.Equal(0, page.Started);
            if (warning != null)
                page.Page.View.Verify(v => v.SendWarningMessage(warning), Times.Once());
            else
                page.Page.View.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Never());
        }

        [Fact]
        public void A_new_year_moves_the_default_delete_dates_with_it()
        {
            var page = new ActionPage();
            var viewModel = page.Page.ViewModel;
            viewModel.NewYear = "2030-31";
            viewModel.NewSeason = LeagueSeasons.Winter.Code;

            // Changing the year or season must recompute the delete defaults from the stubbed
            // dates: 2030-31 gives 2030 - 3 = 2027, shown as "2027-28".
            page.Presenter.YearOrSeasonChanged();

            // The presenter must update the bound view model in place rather than bind a new one.
            Assert.Same(viewModel, page.Page.ViewModel);
            Assert.Equal(new DateTime(2030, 8, 1), viewModel.DeleteMembershipsDate);
            Assert.Equal("2027-28", viewModel.DeleteAveragesYear);
            Assert.Equal(LeagueSeasons.Winter.Code, viewModel.DeleteAveragesSeason);
        }

        [Fact]
        public void The_processing_page_is_bound_to_its_own_view_model()
        {
            var page = new BoundView<IStartNewSeasonProcessView, StartNewSeasonProcessViewModel>();

            new StartNewSeasonProcessPresenter(page.View.Object).Load();

            Assert.NotNull(page.ViewModel);
        }

        #endregion

        [Fact]
        public void Fix_broken_merger_shows_the_association_and_reads_the_systems_of_record_again_after_a_repair()
        {
            var view = new BoundView<IFixBrokenMergerView, FixBrokenMergerViewModel>();
            var association = new Mock<ILocalAssociationService>();
            association.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { Id = 1, NationalIDPrefix = 123, LastTransmittalBatchNo = 7 });
            var packages = new Mock<IPackageSentService>();
            packages.Setup(p => p.Get()).Returns(new List<PackageSent> { new PackageSent { SequenceNo = 7, FileName = "00045600007.zip" } });
            var counts = new Mock<ISystemOfIdCountService>();
            // SetupSequence answers calls in order: Load receives the two-system list, and the
            // later RefreshGrid receives the one-row list with a count of 42.
            counts.SetupSequence(c => c.FindSystemOfRecord())
                  .Returns(new List<SystemOfIdCount> { new SystemOfIdCount { SystemOfRecordId = 123, SystemOfRecordIdCount = 40 }, new SystemOfIdCount { SystemOfRecordId = 456, SystemOfRecordIdCount = 2 } })
                  .Returns(new List<SystemOfIdCount> { new SystemOfIdCount { SystemOfRecordId = 456, SystemOfRecordIdCount = 42 } });
            var presenter = new FixBrokenMergerPresenter(view.View.Object, new FixBrokenMergerBuilder(association.Object, packages.Object, counts.Object));

            presenter.Load();

            Assert.Equal("123", view.ViewModel.NationalIdPrefix);
            Assert.Equal("0456", view.ViewModel.LastTransmittalNumber);
            // Systems of record appear in the order the service returned them.
            Assert.Equal(new long[] { 123, 456 }, view.ViewModel.SystemOfRecordIdCounts.Select(c => c.SystemOfRecordId));

            presenter.RefreshGrid();

            Assert.Equal(42, view.ViewModel.SystemOfRecordIdCounts.Single().SystemOfRecordIdCount);
        }

        [Fact]
        public void Fix_broken_merger_opens_with_no_association_record()
        {
            var view = new BoundView<IFixBrokenMergerView, FixBrokenMergerViewModel>();
            var counts = new Mock<ISystemOfIdCountService>();
            counts.Setup(c => c.FindSystemOfRecord()).Returns(new List<SystemOfIdCount>());
            // The association and package mocks have no setups, so they return Moq defaults and
            // there is no association record; the view must still show empty strings rather than
            // fail.
            var presenter = new FixBrokenMergerPresenter(view.View.Object, new FixBrokenMergerBuilder(new Mock<ILocalAssociationService>().Object, new Mock<IPackageSentService>().Object, counts.Object));

            presenter.Load();

            Assert.Equal("", view.ViewModel.NationalIdPrefix);
            Assert.Equal("", view.ViewModel.LastTransmittalNumber);
        }
    }
}
