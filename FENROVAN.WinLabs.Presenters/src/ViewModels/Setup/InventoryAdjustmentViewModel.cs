/*
 * Backs a list of inventory adjustment rows keyed by AwardId. Adjustments holds the rows,
 * SelectedAdjustment the current one, and ResultsCount a count as text. Each setter raises
 * OnPropertyChanged only when the value changes.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Setup
{
    public class InventoryAdjustmentViewModel : BaseViewModel
    {
        private long _awardId;
        private SortableBindingList<InventoryAdjustmentRowViewModel> _adjustments;
        private string _resultsCount;
        private InventoryAdjustmentRowViewModel _selectedAdjustment;
        
        public InventoryAdjustmentViewModel()
        {
            // Starts with an empty list, so callers can add rows at once without a null check;
            // going through the setter raises "Adjustments" because the field is still null.
            Adjustments = new SortableBindingList<InventoryAdjustmentRowViewModel>();
        }

        public long AwardId
        {
            get
            {
                return _awardId;
            }
            set
            {
                if (_awardId == value)
                {
                    return;
                }

                _awardId = value;
                OnPropertyChanged("AwardId");
            }
        }

        public SortableBindingList<InventoryAdjustmentRowViewModel> Adjustments
        {
            get
            {
                return _adjustments;
            }

            set
            {
                // Compares references only: replacing the list with another instance raises
                // "Adjustments", but adding or removing rows in the current list never passes
                // through this setter.
                if (_adjustments == value)
                {
                    return;
                }

                _adjustments = value;
                OnPropertyChanged("Adjustments");
            }
        }

        public string ResultsCount
        {
            get
            {
                return _resultsCount;
            }

            set
            {
                // The count is kept as text, so the caller formats it; null and an empty string
                // count as different values here.
                if (string.Equals(_resultsCount, value))
                {
                    return;
                }

                _resultsCount = value;
                OnPropertyChanged("ResultsCount");
            }
        }

        /// <summary>
        /// Gets or sets the selected adjustment.
        /// </summary>
        /// <value>The selected adjustment.</value>
        public InventoryAdjustmentRowViewModel SelectedAdjustment
        {
            get { return _selectedAdjustment; }
            set
            {
                // Accepts any row or null and does not check that the row belongs to Adjustments.
                if (_selectedAdjustment == value)
                {
                    return;
                }

                _selectedAdjustment = value;
                OnPropertyChanged("SelectedAdjustment");
            }
        }         
    }
}
