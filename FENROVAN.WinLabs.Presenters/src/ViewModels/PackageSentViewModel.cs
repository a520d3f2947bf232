/*
 * Holds the sent-packages screen's bindable state: the sent packages, the selected one and a count
 * of unsent packages. As on the received side, each setter raises OnPropertyChanged only when the
 * stored value changes, and the name string it passes must match the property.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class PackageSentViewModel : BaseViewModel
    {
        private long _unsentCount;
        public long UnsentCount
        {
            get
            {
                return _unsentCount;
            }
            set
            {
                if (_unsentCount == value) return;//if the value passed is the same just return
                _unsentCount = value;
                OnPropertyChanged("UnsentCount");
            }
        }

        private SortableBindingList<PackageSent> _packageSents;
        public SortableBindingList<PackageSent> PackagesSent
        {
            get
            {
                return _packageSents;
            }
            set
            {
                // Assigning the same list instance again is ignored, so re-setting it does not
                // make bound grids refresh.
                if (_packageSents == value) return;
                _packageSents = value;
                OnPropertyChanged("PackagesSent");
            }
        }

        private PackageSent _selectedPackage;
        public PackageSent SelectedPackage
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
