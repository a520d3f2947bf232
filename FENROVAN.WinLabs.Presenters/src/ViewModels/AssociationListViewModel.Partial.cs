/*
 * Supplies the parameterless constructor, which only runs the base constructor and sets no fields.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AssociationListViewModel : BaseViewModel
    {
        public AssociationListViewModel()
            : base()
        {
        }

    }
}
