/*
 * Builds the view model for the merge-association-data tool and pre-fills its data-file location
 * from the stored application option. The constructor also assigns _localAssociationService, which
 * this class does not declare and so takes from ViewModelBuilder.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class ImportMergingAssociationDataBuilder : ViewModelBuilder, IImportMergingAssociationDataBuilder
    {
        private readonly IApplicationOptionService _applicationOptionService;

        public ImportMergingAssociationDataBuilder(IApplicationOptionService applicationOptionService, ILocalAssociationService localAssociationService)
        {
            _applicationOptionService = applicationOptionService;
            _localAssociationService = localAssociationService;
        }

        public ImportMergingAssociationDataViewModel GetViewModel()
        {
            var model = new ImportMergingAssociationDataViewModel();
            // When no option is stored, GetOption's result is null and LocationOfDatafiles keeps
            // whatever value the new view model starts with.
            ApplicationOption option = _applicationOptionService.GetOption();
            if (option != null)
            {
                model.LocationOfDatafiles = option.LocationOfDataFiles;
            }
            return model;
        }
    }
}
