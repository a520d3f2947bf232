/*
 * Holds the state of a bowler search-and-update screen: the search parameters, the list of bowler
 * detail rows, a results count text, the selected row and the league in context. Only Bowlers
 * raises a change notification. The other members are auto-properties, so bindings see later
 * changes to them only if something else refreshes the view.
 */
using FENROVAN.WinLabs.Presenters.DirtyAttributes;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    public class BowlerSearchUpdateViewModel : BaseViewModel
    {
        public BowlerSearchUpdateViewModel()
        {
            Bowlers = new SortableBindingList<BowlerDetailViewModel>();
        }

        public BowlerSearchParametersViewModel SearchModel { get; set; }

        private SortableBindingList<BowlerDetailViewModel> bowlers;
        [DontChangeDirty]
        public SortableBindingList<BowlerDetailViewModel> Bowlers
        {
            get
            {
                return this.bowlers;
            }
            set
            {
                if (this.bowlers == value)
                {
                    return;
                }
                this.bowlers = value;
                this.OnPropertyChanged("Bowlers");
            }
        }

        public string ResultsCount { get; set; }
        public bool IsBowlerSelectable { get; set; }

        public BowlerDetailViewModel SelectedBowler { get; set; }

        public League League { get; set; }
    }
}
