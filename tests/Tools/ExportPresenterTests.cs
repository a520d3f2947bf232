/*
 * Checks the tournament and merging-association export presenters, each built with its real
 * builder over mocked services. BoundView stands in for the window and keeps the bound view model.
 * The export service mocks record the request they get, report one progress step and return canned
 * text, so the tests can see three things: progress forwarded to the view, the request filled from
 * the view model, and the text passed to IFileService.WriteToFile at a path under DataFolder.
 * Other tests cover the warnings CanExport raises, and the cases where a cancelled export or one
 * that returns no text writes no file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tools
{
    /// <summary>
    /// Tools ▸ Export: the tournament and merging-association exports write what the export
    /// services produce into the file chosen in the window, and only when the export ran to its end.
    /// </summary>
    public class ExportPresenterTests
    {
        /// <summary>
        /// The folder the option service reports; expected file paths are built from it with
        /// Path.Combine.
        /// </summary>
        private const string DataFolder = "/data/123";

        /// <summary>
        /// A new mock on each call, so the tests share no setups through it.
        /// </summary>
        private static Mock<IApplicationOptionService> Options()
        {
            var options = new Mock<IApplicationOptionService>();
            options.Setup(o => o.GetOption()).Returns(new ApplicationOption { LocationOfDataFiles = DataFolder });
            return options;
        }

        /// <summary>
        /// The tournament service knows only ids 11 and 12; for any other id the loose mock returns
        /// null.
        /// </summary>
        private static ExportTournamentDataPresenter TournamentPresenter(BoundView<IExportTournamentDataView, ExportTournamentDataViewModel> view,
            Mock<IExportTournamentService> service, Mock<IFileService> files)
        {
            var association = new Mock<ILocalAssociationService>();
            association.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { Id = 1 });
            var tournaments = new Mock<ITournamentService>();
            tournaments.Setup(t => t.Get(11)).Returns(new Tournament { Id = 11, Name = "Spring Classic" });
            tournaments.Setup(t => t.Get(12)).Returns(new Tournament { Id = 12, Name = "City Doubles" });
            var builder = new ExportTournamentDataBuilder(association.Object, Options().Object, tournaments.Object);
            return new ExportTournamentDataPresenter(view.View.Object, builder, service.Object, files.Object);
        }

        [Fact]
        public void The_tournament_selected_in_the_main_window_is_exported_to_the_data_folder()
        {
            var view = new BoundView<IExportTournamentDataView, ExportTournamentDataViewModel>();
            view.MainView.SetupGet(m => m.SelectedTournament).Returns(new Tournament { Id = 11, Name = "Spring Classic" });
            var service = new Mock<IExportTournamentService>();
            // Captures the request the presenter passes, so the test can check what the presenter
            // put into it.
            TournamentDataRequest passed = null;
            // Reports one step, 4 of 17 named "Events", then returns the export text.
            service.Setup(s => s.GetTournamentDataById(It.IsAny<TournamentDataRequest>(), It.IsAny<Action<ProgressInfo>>()))
                   .Callback<TournamentDataRequest, Action<ProgressInfo>>((request, onProgress) => { passed = request; onProgress(new ProgressInfo(4, 17, "Events")); })
                   .Returns(new StringBuilder("0400:11"));
            var files = new Mock<IFileService>();
            var presenter = TournamentPresenter(view, service, files);

            // Load runs first; it takes the tournament selected in the main window and the data
            // folder into the view model, as the name and path assertions show.
            presenter.Load();
            // && short-circuits, so Execute runs only when CanExport passes, and written stays
            // false otherwise.
            bool written = presenter.CanExport() && presenter.Execute(new TournamentDataRequest());

            string file = Path.Combine(DataFolder, "TournamentData.txt");
            Assert.True(written);
            Assert.Equal("Spring Classic", view.ViewModel.TournamentName);
            // The request was created empty, so the id 11 came from the view model filled by Load.
            Assert.Equal(11, passed.TournamentId);
            view.View.Verify(v => v.OnProgress(4, 17, "Events"), Times.Once());
            // The exact text the service returned, written to DataFolder/TournamentData.txt, with
            // false as the third argument.
            files.Verify(f => f.WriteToFile("0400:11", file, false, It.IsAny<bool>()), Times.Once());
        }

        [Fact]
        public void Choosing_another_tournament_keeps_the_chosen_file()
        {
            var view = new BoundView<IExportTournamentDataView, ExportTournamentDataViewModel>();
            var presenter = TournamentPresenter(view, new Mock<IExportTournamentService>(), new Mock<IFileService>());
            presenter.Load();
            // A file chosen after Load replaces the default path.
            view.ViewModel.ExportTournamentDataFilePath = "/usb/doubles.txt";

            // Changing to 12 reloads the id and name from the tournament service but must leave
            // the chosen path alone.
            presenter.SelectTournament(12);

            Assert.Equal(12, view.ViewModel.TournamentId);
            Assert.Equal("City Doubles", view.ViewModel.TournamentName);
            Assert.Equal("/usb/doubles.txt", view.ViewModel.ExportTournamentDataFilePath);
        }

        /// <summary>
        /// Three cases: no tournament gives the tournament warning; a tournament with an empty path
        /// gives the file warning; both present pass with no warning.
        /// </summary>
        [Theory]
        [InlineData(null, "/data/t.txt", "Select the tournament to export.")]
        [InlineData(11L, "", "Select the file to export to.")]
        [InlineData(11L, "/data/t.txt", null)]
        public void A_tournament_export_needs_a_tournament_and_a_file(long? tournamentId, string file, string warning)
        {
            // Preloaded and with no Load, so CanExport sees exactly these two values.
            var view = new BoundView<IExportTournamentDataView, ExportTournamentDataViewModel>(
                new ExportTournamentDataViewModel { TournamentId = tournamentId, ExportTournamentDataFilePath = file });
            var presenter = TournamentPresenter(view, new Mock<IExportTournamentService>(), new Mock<IFileService>());

            // CanExport is true only in the case with no expected warning.
            Assert.Equal(warning == null, presenter.CanExport());
            if (warning != null)
                view.View.Verify(v => v.SendWarningMessage(warning), Times.Once());
            else
                view.View.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Never());
        }

        /// <summary>
        /// Two ways an export can fail: the service marks the request cancelled but still returns
        /// partial text, or it is not cancelled but returns null; both must yield false and no
        /// write.
        /// </summary>
        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void A_cancelled_tournament_export_writes_no_file(bool cancelDuringExport, bool serviceReturnsData)
        {
            var view = new BoundView<IExportTournamentDataView, ExportTournamentDataViewModel>(
                new ExportTournamentDataViewModel { TournamentId = 11, ExportTournamentDataFilePath = "/data/t.txt" });
            var service = new Mock<IExportTournamentService>();
            service.Setup(s => s.GetTournamentDataById(It.IsAny<TournamentDataRequest>(), It.IsAny<Action<ProgressInfo>>()))
                   .Callback<TournamentDataRequest, Action<ProgressInfo>>((request, onProgress) => request.Cancelled = cancelDuringExport)
                   .Returns(serviceReturnsData ? new StringBuilder("partial") : null);
            var files = new Mock<IFileService>();

            // Called without Load or CanExport, since the view model is already filled.
            Assert.False(TournamentPresenter(view, service, files).Execute(new TournamentDataRequest()));
            files.Verify(f => f.WriteToFile(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<bool>()), Times.Never());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void The_association_data_is_written_to_the_data_folder_unless_the_export_was_cancelled(bool cancelled)
        {
            // No preloaded view model; Load fills it from the builder.
            var view = new BoundView<IExportMergingAssociationDataView, ExportMergingAssociationDataViewModel>();
            var service = new Mock<IExportMergingAssociationDataService>();
            ExportMergingAssociationRequest passed = null;
            service.Setup(s => s.GetAssociationData(It.IsAny<ExportMergingAssociationRequest>(), It.IsAny<Action<ProgressInfo>>()))
                   .Callback<ExportMergingAssociationRequest, Action<ProgressInfo>>((request, onProgress) =>
                   {
                       passed = request;
                       onProgress(new ProgressInfo(22, 22, "Complete"));
                       // Cancelled is set after the progress report, so the view gets progress in
                       // both cases while the write depends on the flag alone.
                       request.Cancelled = cancelled;
                   })
                   .Returns(new StringBuilder("1000:123"));
            var files = new Mock<IFileService>();
            // The merging builder needs only the option service.
            var presenter = new ExportMergingAssociationDataPresenter(view.View.Object, new ExportMergingAssociationDataBuilder(Options().Object), service.Object, files.Object);

            presenter.Load();
            bool written = presenter.Execute(new ExportMergingAssociationRequest());

            string file = Path.Combine(DataFolder, "AssociationData.txt");
            Assert.Equal(!cancelled, written);
            // The request reaches the service already holding the data-folder path,
            // DataFolder/AssociationData.txt.
            Assert.Equal(file, passed.ExportMergingAssociationFilePath);
            view.View.Verify(v => v.OnProgress(22, 22, "Complete"), Times.Once());
            // The write happens only for the run that was not cancelled.
            files.Verify(f => f.WriteToFile("1000:123", file, false, It.IsAny<bool>()), cancelled ? Times.Never() : Times.Once());
        }
    }
}
