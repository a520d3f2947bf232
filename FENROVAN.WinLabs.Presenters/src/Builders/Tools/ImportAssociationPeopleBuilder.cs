using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Contains methods that will construct a view model for the import association people
    /// </summary>
    public class ImportAssociationPeopleBuilder : ViewModelBuilder, IImportAssociationPeopleBuilder
    {
        /// <summary>
        /// Creates the view model for the import association people tool
        /// </summary>
        /// <returns>ImportAssociationPeopleViewModel</returns>
        public ImportAssociationPeopleViewModel GetViewModel()
        {
            // A new view model is built on every call, so no state carries over between uses of
            // the tool; the builder adds nothing to it after construction.
            ImportAssociationPeopleViewModel viewmodel = new ImportAssociationPeopleViewModel();

            return viewmodel;
        }    
    }
}
