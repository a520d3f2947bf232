/*
 * Builds the view model for the import-tournament-data tool. The constructor sets the inherited
 * _localAssociationService along with the option service, and GetViewModel fills the data-file
 * location from the stored application option.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class ImportTournamentDataBuilder : ViewModelBuilder, IImportTournamentDataBuilder
    {
        private readonly IApplicationOptionService _applicationOptionService;

        public ImportTournamentDataBuilder(ILocalAssociationService localAssociationService, IApplicationOptionService applicationOptionService)
        {
            _localAssociationService = localAssociationService;
            _applicationOptionService = applicationOptionService;
        }

        public ImportTournamentDataViewModel GetViewModel()
        {
            var model = new ImportTournamentDataViewModel();
            // The check reads LocalAssociationId from the model constructed just above, so the
            // location is copied only if that model starts with an id greater than zero; otherwise
            // LocationOfDatafiles keeps its default.
            if (model.LocalAssociationId > 0)
            {
                ApplicationOption option = _applicationOptionService.GetOption();
                model.LocationOfDatafiles = option.LocationOfDataFiles;
            }
            return model;
        }
    }
}
