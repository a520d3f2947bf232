/*
 * Constructs the view model with Officials set to an empty sortable list, so it starts non-null.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AssociationOfficialSearchViewModel : BaseViewModel
    {
        public AssociationOfficialSearchViewModel()
        {
            Officials = new SortableBindingList<OfficialPersonBinding>();
        }
    }
}
