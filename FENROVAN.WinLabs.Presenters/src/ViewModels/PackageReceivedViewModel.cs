/*
 * Holds the received-packages screen's state for data binding: the list of received packages, the
 * selected one, a count of unprocessed packages and a show-all flag. Each setter stores the new
 * value and raises OnPropertyChanged with the property's name only when the value actually
 * differs, so bound controls refresh without redundant events.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class PackageReceivedViewModel : BaseViewModel
    {
        private bool _showAllReceived;
        public bool ShowAllReceived
        {
            get
            {
                return _showAllReceived;
            }
            set
            {
                if (_showAllReceived == value) return;//if the value passed is the same just return
                _showAllReceived = value;
                OnPropertyChanged("ShowAllReceived");
            }
        }


        private long _unprocessedCount;
        public long UnprocessedCount
        {
            get
            {
                return _unprocessedCount;
            }
            set
            {
                if (_unprocessedCount == value) return;//if the value passed is the same just return
                _unprocessedCount = value;
                OnPropertyChanged("UnprocessedCount");
            }
        }

        /// <summary>
        /// Assigning a new list notifies listeners. Adding or removing items in the current list
        /// does not pass through this setter, so it raises nothing here.
        /// </summary>
        private SortableBindingList<PackageReceived> _packageReceiveds;
        public SortableBindingList<PackageReceived> PackagesReceived
        {
            get
            {
                return _packageReceiveds;
            }
            set
            {
                if (_packageReceiveds == value) return;
                _packageReceiveds = value;
                OnPropertyChanged("PackagesReceived");
            }
        }

        /// <summary>
        /// The selection raises its own notification, separately from the list, so bound controls
        /// can react to a change of selected row alone.
        /// </summary>
        private PackageReceived _selectedPackage;
        public PackageReceived SelectedPackage
        {
            get
            {
                return _selectedPackage;
            }
            set
            {
                if (_selectedPackage == value) return;
                _selectedPackage = value;
                OnPropertyChanged("SelectedPackage");
            }
        }
    }
}
