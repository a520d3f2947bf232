/*
 * Checks the import presenters. Each test builds a presenter from a BoundView preloaded with
 * view-model values, usually a real builder, and a mocked service. The service's callback records
 * the request it got, reports progress and returns a canned result. The tests then assert that the
 * result is passed through unchanged, that the request carries the path from the view model and
 * that each progress step reaches the view. The League region builds its presenter through one
 * helper and covers several cases: the league search dialog, SetAddStatus, the order of two
 * builder calls under a strict mock, and reading a real file from disk.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tools
{
    /// <summary>
    /// Tools ▸ Import: the presenters run the import services on the file chosen in the window
    /// and hand the services' progress back to it.
    /// </summary>
    public class ImportPresenterTests
    {
        /// <summary>
        /// Two steps: 3 of 10 labelled "2000", then 10 of 10 labelled "Complete".
        /// </summary>
        private static void ReportTwoSteps(Action<ProgressInfo> onProgress)
        {
            onProgress(new ProgressInfo(3, 10, "2000"));
            onProgress(new ProgressInfo(10, 10, "Complete"));
        }

        [Fact]
        public void Importing_a_tournament_reads_the_chosen_file_and_passes_each_step_to_the_window()
        {
            var view = new BoundView<IImportTournamentDataView, ImportTournamentDataViewModel>(
                new ImportTournamentDataViewModel { ImportTournamentDataFilePath = "/data/TournamentData.txt" });
            var service = new Mock<IImportTournamentService>();
            TournamentDataRequest passed = null;
            service.Setup(s => s.ImportTournamentDataByFileName(It.IsAny<TournamentDataRequest>(), It.IsAny<Action<ProgressInfo>>()))
                   .Callback<TournamentDataRequest, Action<ProgressInfo>>((request, onProgress) => { passed = request; ReportTwoSteps(onProgress); })
                   .Returns(42L);
            var builder = new ImportTournamentDataBuilder(new Mock<ILocalAssociationService>().Object, new Mock<IApplicationOptionService>().Object);
            var presenter = new ImportTournamentDataPresenter(view.View.Object, builder, service.Object);

            // The request starts empty; the path asserted below must come from the view model.
            long? tournamentId = presenter.Execute(new TournamentDataRequest());

            Assert.Equal(42L, tournamentId);
            Assert.Equal("/data/TournamentData.txt", passed.ImportTournamentDataFilePath);
            view.View.Verify(v => v.OnProgress(3, 10, "2000"), Times.Once());
            view.View.Verify(v => v.OnProgress(10, 10, "Complete"), Times.Once());
        }

        /// <summary>
        /// The two flags are opposite in each case, so swapped wiring between them would fail one
        /// case.
        /// </summary>
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void A_merging_import_brings_in_memberships_and_averages_only_as_chosen(bool memberships, bool averages)
        {
            var view = new BoundView<IImportMergingAssociationDataView, ImportMergingAssociationDataViewModel>(
                new ImportMergingAssociationDataViewModel { MembershipsFlag = memberships, AveragesFlag = averages });
            var service = new Mock<IImportMergingAssociationDataService>();
            // SetupAllProperties makes the flags the presenter sets on the service readable back.
            service.SetupAllProperties();
            bool? membershipsAtImport = null, averagesAtImport = null;
            var result = new MergeImportResult { SuccessCount = 5 };
            service.Setup(s => s.ImportMergingAssociationDataByFileName(It.IsAny<ImportMergingAssociationRequest>(), It.IsAny<Action<ProgressInfo>>()))
                   .Callback<ImportMergingAssociationRequest, Action<ProgressInfo>>((request, onProgress) =>
                   {
                       // Read when the import is called, so the presenter must set both flags
                       // before that call.
                       membershipsAtImport = service.Object.MembershipsFlag;
                       averagesAtImport = service.Object.AveragesFlag;
                       ReportTwoSteps(onProgress);
                   })
                   .Returns(result);
            var builder = new ImportMergingAssociationDataBuilder(new Mock<IApplicationOptionService>().Object, new Mock<ILocalAssociationService>().Object);
            var presenter = new ImportMergingAssociationDataPresenter(view.View.Object, builder, service.Object);

            var imported = presenter.Execute(new ImportMergingAssociationRequest { MergingAssociationDataFilePath = "/data/AssociationData.txt" });

            // Same checks that the very object from the service is returned.
            Assert.Same(result, imported);
            Assert.Equal(memberships, membershipsAtImport);
            Assert.Equal(averages, averagesAtImport);
            view.View.Verify(v => v.OnProgress(10, 10, "Complete"), Times.Once());
        }

        /// <summary>
        /// 250 is a normal row count; -1 is the result for a file held by another program.
        /// </summary>
        [Theory]
        [InlineData(250L, false)]
        [InlineData(-1L, true)]
        public void Association_people_are_imported_from_the_chosen_file_unless_another_program_holds_it(long serviceResult, bool fileInUse)
        {
            var view = new BoundView<IImportAssociationPeopleView, ImportAssociationPeopleViewModel>(
                new ImportAssociationPeopleViewModel { ImportAssociationPeopleDataFilePath = "/data/people.csv" });
            var service = new Mock<IImportAssociationPeopleService>();
            ImportAssociationPeopleRequest passed = null;
            service.Setup(s => s.ImportAssociationPeopleByFileName(It.IsAny<ImportAssociationPeopleRequest>(), It.IsAny<Action<ProgressInfo>>(), It.IsAny<Action>()))
                   .Callback<ImportAssociationPeopleRequest, Action<ProgressInfo>, Action>((request, onProgress, complete) =>
                   {
                       passed = request;
                       // The service gives up before reading a file in use; otherwise it reports
                       // its rows and then completes.
                       if (serviceResult < 0) return;
                       onProgress(new ProgressInfo(250, 250, null));
                       complete();
                   })
                   .Returns(serviceResult);
            var presenter = new ImportAssociationPeoplePresenter(view.View.Object, new ImportAssociationPeopleBuilder(), service.Object);

            long count = presenter.Execute(new ImportAssociationPeopleRequest());

            Assert.Equal(serviceResult, count);
            Assert.Equal("/data/people.csv", passed.ImportAssociationPeopleDataFilePath);
            // Completion and progress reach the view only when the service reported them; with a
            // null message the view gets the two-argument OnProgress.
            view.View.Verify(v => v.OnComplete(), fileInUse ? Times.Never() : Times.Once());
            view.View.Verify(v => v.OnProgress(250, 250), fileInUse ? Times.Never() : Times.Once());
            // Only for -1 is a warning expected, and it must name the file and say it is in use.
            view.View.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("/data/people.csv") && m.Contains("in use"))),
                             fileInUse ? Times.Once() : Times.Never());
        }

        [Fact]
        public void Chartered_associations_are_imported_from_the_chosen_file()
        {
            var view = new BoundView<IImportCharteredAssociationsDataView, ImportCharteredAssociationsDataViewModel>(
                new ImportCharteredAssociationsDataViewModel { ImportCharteredAssociationsDataFilePath = "/data/chartered.csv" });
            var service = new Mock<IImportCharteredAssociationsService>();
            // This service takes the path string rather than a request; the setup matches only
            // "/data/chartered.csv", so any other path would return 0 and fail the assertion.
            service.Setup(s => s.ImportCharteredAssociationsDataByFileName("/data/chartered.csv", It.IsAny<Action<ProgressInfo>>()))
                   .Callback<string, Action<ProgressInfo>>((file, onProgress) => onProgress(new ProgressInfo(12, 40, null)))
                   .Returns(40L);
            var presenter = new ImportCharteredAssociationsDataPresenter(view.View.Object, new ImportCharteredAssociationsDataBuilder(), service.Object);

            // Execute takes no arguments; the path comes from the bound view model.
            Assert.Equal(40L, presenter.Execute());
            view.View.Verify(v => v.OnProgress(12, 40), Times.Once());
        }

        #region League

        /// <summary>
        /// Omitted mocks are created here; the same leagueService goes to both the default builder
        /// and the presenter, and the last argument is a factory returning null.
        /// </summary>
        private static ImportLeaguePresenter LeaguePresenter(BoundView<IImportLeagueView, ImportLeagueViewModel> view,
            Mock<IImportLeagueService> importLeagueService, Mock<ILeagueService> leagueService = null, Mock<ICenterService> centerService = null,
            IImportLeagueBuilder builder = null)
        {
            leagueService = leagueService ?? new Mock<ILeagueService>();
            builder = builder ?? new ImportLeagueBuilder(new Mock<IApplicationOptionService>().Object, new Mock<ILocalAssociationService>().Object,
                leagueService.Object, (centerService ?? new Mock<ICenterService>()).Object, new Mock<ILookupService>().Object,
                new Mock<ILeagueSeasonService>().Object, new Mock<IImportEntityProcessingService>().Object);
            return new ImportLeaguePresenter(view.View.Object, builder, importLeagueService.Object, leagueService.Object, () => null);
        }

        [Fact]
        public void The_league_picked_in_the_search_becomes_the_league_and_center_to_import_into()
        {
            // The import starts on center 2.
            var view = new BoundView<IImportLeagueView, ImportLeagueViewModel>(new ImportLeagueViewModel { CenterId = 2 });
            var leagueService = new Mock<ILeagueService>();
            leagueService.Setup(s => s.Get(7, It.IsAny<bool>())).Returns(new League { Id = 7, Name = "Tuesday Mixed", SanctionNo = 4321 });
            var centerService = new Mock<ICenterService>();
            centerService.Setup(s => s.Get(3, It.IsAny<bool>())).Returns(new Center { Id = 3, Name = "Strike Lanes", CertificationNo = 1234 });
            var search = new Mock<ILeagueSelectionView>();
            // Keeps whatever the presenter assigns, including CenterId and the LeagueSelectButton
            // handler.
            search.SetupAllProperties();
            long openedOnCenter = 0;
            search.Setup(s => s.ShowDialog(It.IsAny<IBaseView>()))
                  .Callback(() =>
                  {
                      // Records the center the search opened on, then invokes the handler the
                      // presenter stored in LeagueSelectButton, as a pick of center 3 and session
                      // 7 would.
                      openedOnCenter = search.Object.CenterId;
                      search.Object.LeagueSelectButton(search.Object, new CenterIdSessionIdEventArg { CenterId = 3, SessionId = 7 });
                  })
                  .Returns(search.Object);
            var presenter = LeaguePresenter(view, new Mock<IImportLeagueService>(), leagueService, centerService);

            presenter.SearchForLeague(search.Object);

            // The search opened on the view model's center, 2.
            Assert.Equal(2, openedOnCenter);
            Assert.Equal(7, view.ViewModel.LeagueId);
            Assert.Equal(4321, view.ViewModel.LeagueSanctionNumber);
            // Only the start of LeagueName is checked.
            Assert.StartsWith("Tuesday Mixed", view.ViewModel.LeagueName);
            Assert.Equal(3, view.ViewModel.CenterId);
            // The center's name and certification number, joined by a space.
            Assert.Equal("Strike Lanes 1234", view.ViewModel.CenterName);
        }

        /// <summary>
        /// No league: false, and the service is never asked; league 7: the service's answer.
        /// </summary>
        [Theory]
        [InlineData(null, false, false)]
        [InlineData(7L, false, false)]
        [InlineData(7L, true, true)]
        public void New_people_need_a_prompt_only_for_a_league_imported_before(long? leagueId, bool importedBefore, bool promptFirst)
        {
            var view = new BoundView<IImportLeagueView, ImportLeagueViewModel>(new ImportLeagueViewModel { LeagueId = leagueId });
            var importLeagueService = new Mock<IImportLeagueService>();
            importLeagueService.Setup(s => s.SetAddStatus(7)).Returns(importedBefore);

            Assert.Equal(promptFirst, LeaguePresenter(view, importLeagueService).SetAddStatus());
            importLeagueService.Verify(s => s.SetAddStatus(It.IsAny<long>()), leagueId.HasValue ? Times.Once() : Times.Never());
        }

        [Fact]
        public void Importing_a_league_file_counts_it_before_reading_it_into_the_queue()
        {
            var viewModel = new ImportLeagueViewModel { ImportLeagueDataFilePath = "/data/league.txt" };
            var view = new BoundView<IImportLeagueView, ImportLeagueViewModel>(viewModel);
            // A strict mock throws on any call not set up, and MockSequence lets the two setups
            // match only in this order, so reading the file before counting it throws.
            var builder = new Mock<IImportLeagueBuilder>(MockBehavior.Strict);
            var order = new MockSequence();
            builder.InSequence(order).Setup(b => b.ImportLeagueByFileNameLineCount(viewModel)).Returns(viewModel);
            builder.InSequence(order).Setup(b => b.ImportLeagueByFileNameStandardFormat(viewModel)).Returns(7L);

            LeaguePresenter(view, new Mock<IImportLeagueService>(), builder: builder.Object).ImportLeagueDataByFileName();

            builder.Verify(b => b.ImportLeagueByFileNameLineCount(viewModel), Times.Once());
            builder.Verify(b => b.ImportLeagueByFileNameStandardFormat(viewModel), Times.Once());
        }

        [Fact]
        public void One_character_lines_end_league_records_without_stopping_the_import()
        {
            // A real temporary file, deleted in the outer finally.
            var file = System.IO.Path.GetTempFileName();
            try
            {
                // The two "*" lines are the one-character lines; the expected queue holds two
                // helpers, with ids "77" and "1234567", and one league save.
                System.IO.File.WriteAllLines(file, new[] { "77", "77", "400:77", "*", "1000:1234567", "*" });
                var viewModel = new ImportLeagueViewModel { ImportLeagueDataFilePath = file };
                var view = new BoundView<IImportLeagueView, ImportLeagueViewModel>(viewModel);
                var association = new Mock<ILocalAssociationService>();
                association.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { NationalIDPrefix = 12 });
                var leagueService = new Mock<ILeagueService>();
                leagueService.Setup(s => s.Save(It.IsAny<League>())).Returns(new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse());
                var builder = new ImportLeagueBuilder(new Mock<IApplicationOptionService>().Object, association.Object, leagueService.Object,
                    new Mock<ICenterService>().Object, new Mock<ILookupService>().Object, new Mock<ILeagueSeasonService>().Object, new Mock<IImportEntityProcessingService>().Object);

                var presenter = LeaguePresenter(view, new Mock<IImportLeagueService>(), leagueService, builder: builder);
                var saved = FENROVAN.WinLABS.Common.ServiceLocator.Container;
                // A fresh container holding only the association mock replaces the global one for
                // the import, and the finally block puts the previous one back.
                FENROVAN.WinLABS.Common.ServiceLocator.Container = new FENROVAN.WinLABS.Common.ServiceLocatorContainer(new StructureMap.Container(), true);
                try
                {
                    FENROVAN.WinLABS.Common.ServiceLocator.RegisterInstance(association.Object);
                    presenter.ImportLeagueDataByFileName();
                }
                finally
                {
                    FENROVAN.WinLABS.Common.ServiceLocator.Container = saved;
                }

                // LeaguSoftwareObjectId is the property's name as declared.
                Assert.Equal(new[] { "77", "1234567" }, System.Linq.Enumerable.Select(viewModel.ImportLeagueHelperQueue, h => h.LeagueImportMap.LeaguSoftwareObjectId));
                // Exactly one league is saved for the whole file.
                leagueService.Verify(s => s.Save(It.IsAny<League>()), Times.Once());
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        #endregion
    }
}
