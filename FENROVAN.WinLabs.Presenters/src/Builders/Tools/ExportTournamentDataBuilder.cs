using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Builds the screen data for exporting one tournament to a file; the local association service
    /// is kept by the base ViewModelBuilder.
    /// </summary>
    public class ExportTournamentDataBuilder : ViewModelBuilder, IExportTournamentDataBuilder
    {
        /// <summary>
        /// The name the tournament import offers by default, so an export is found by it unchanged.
        /// </summary>
        private const string ExportTournamentDataFileName = "TournamentData.txt";

        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ITournamentService _tournamentService;

        public ExportTournamentDataBuilder(ILocalAssociationService localAssociationService, IApplicationOptionService applicationOptionService, ITournamentService tournamentService)
        {
            _localAssociationService = localAssociationService;
            _applicationOptionService = applicationOptionService;
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// No tournament chosen yet; the file goes into the data file folder.
        /// </summary>
        public ExportTournamentDataViewModel GetViewModel()
        {
            var model = new ExportTournamentDataViewModel();

            LocalAssociation association = _localAssociationService.GetAssociation();
            if (association != null)
            {
                model.LocalAssociationId = association.Id;
            }

            ApplicationOption option = _applicationOptionService.GetOption();
            // With no stored option the folder and the file are left for the user to choose.
            if (option != null && !string.IsNullOrEmpty(option.LocationOfDataFiles))
            {
                model.LocationOfDatafiles = option.LocationOfDataFiles;
                model.ExportTournamentDataFilePath = Path.Combine(option.LocationOfDataFiles, ExportTournamentDataFileName);
            }

            return model;
        }

        public ExportTournamentDataViewModel GetViewModel(long tournamentId)
        {
            var model = GetViewModel();
            FENROVAN.WinLABS.Entities.Tournament tournament = _tournamentService.Get(tournamentId);
            model.TournamentId = tournamentId;
            model.TournamentName = tournament == null ? null : tournament.Name;
            return model;
        }
    }
}
