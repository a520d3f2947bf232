/*
 * Supplies the constructor, which starts Achievements as an empty sortable list so it is not null
 * until replaced.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AchievementSearchViewModel : BaseViewModel
    {
        public AchievementSearchViewModel()
            : base()
        {
            Achievements = new SortableBindingList<AchievementSearchRowModel>();
        }
    }
}
