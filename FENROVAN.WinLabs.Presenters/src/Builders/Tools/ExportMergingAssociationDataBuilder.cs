using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Builds the screen data for exporting this association's data for a merge.
    /// </summary>
    public class ExportMergingAssociationDataBuilder : ViewModelBuilder, IExportMergingAssociationDataBuilder
    {
        /// <summary>
        /// The name the merging association import offers by default.
        /// </summary>
        private const string ExportMergingAssociationDataFileName = "AssociationData.txt";

        private readonly IApplicationOptionService _applicationOptionService;

        public ExportMergingAssociationDataBuilder(IApplicationOptionService applicationOptionService)
        {
            _applicationOptionService = applicationOptionService;
        }

        public ExportMergingAssociationDataViewModel GetViewModel()
        {
            var model = new ExportMergingAssociationDataViewModel();
            ApplicationOption option = _applicationOptionService.GetOption();
            // With no stored option the folder and the file are left for the user to choose.
            if (option != null && !string.IsNullOrEmpty(option.LocationOfDataFiles))
            {
                model.LocationOfDatafiles = option.LocationOfDataFiles;
                model.ExportTournamentDataFilePath = Path.Combine(option.LocationOfDataFiles, ExportMergingAssociationDataFileName);
            }
            return model;
        }
    }
}
