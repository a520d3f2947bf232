/*
 * Adds the parameterless constructor, which only calls the base constructor.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    partial class AssociationNewViewModel : BaseViewModel
    {
        public AssociationNewViewModel()
            : base()
        {
        }

    }
}
