/*
 * Backs a bowler's membership history list: a sortable bound collection of row view models, the
 * selected row, the bowler's id and a results-count caption. Each setter calls OnPropertyChanged
 * with its property's name only when the value actually changes.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class BowlerMembershipHistorySearchViewModel : BaseViewModel
    {
        public BowlerMembershipHistorySearchViewModel()
        {
            // Starts empty rather than null, so a grid can bind before results arrive; from this
            // class, only replacing the whole instance raises a notification.
            this.BowlerMembershipHistories = new SortableBindingList<BowlerMembershipHistorySearchItemViewModel>();
        }

        private SortableBindingList<BowlerMembershipHistorySearchItemViewModel> _bowlerMembershipHistories;
        
        public SortableBindingList<BowlerMembershipHistorySearchItemViewModel> BowlerMembershipHistories
        {
            get
            {
                return _bowlerMembershipHistories;
            }
            set
            {
                if (_bowlerMembershipHistories == value)
                {
                    return;
                }
                _bowlerMembershipHistories = value;
                this.OnPropertyChanged("BowlerMembershipHistories");
            }
        }

        private BowlerMembershipHistorySearchItemViewModel _selectedMembership;
        /// <summary>
        /// Compared by reference: selecting a different row object notifies, and reassigning the
        /// same one does not.
        /// </summary>
        public BowlerMembershipHistorySearchItemViewModel SelectedMembership
        {
            get
            {
                return _selectedMembership;
            }
            set
            {
                if(_selectedMembership==value)
                {
                    return;
                }
                _selectedMembership = value;
                this.OnPropertyChanged("SelectedMembership");
            }
        }

        private long _bowlerId;
        public long BowlerId
        {
            get
            {
                return _bowlerId;
            }
            set
            {
                if(_bowlerId==value)
                {
                    return;
                }
                _bowlerId = value;
                this.OnPropertyChanged("BowlerId");
            }
        }

        private string _resultsCount;
        /// <summary>
        /// Held as text, so callers format the count themselves; string == compares content, so the
        /// same caption twice stays silent.
        /// </summary>
        public string ResultsCount
        {
            get
            {
                return _resultsCount;
            }
            set
            {
                if (_resultsCount == value)
                {
                    return;
                }
                _resultsCount = value;
                this.OnPropertyChanged("ResultsCount");
            }
        }
    }

}
