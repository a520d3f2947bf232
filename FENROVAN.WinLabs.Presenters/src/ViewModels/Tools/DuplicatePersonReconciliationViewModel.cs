namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// State for stepping through pairs of possibly duplicate people. The Can* flags drive the
    /// navigation buttons and are set from outside, not computed from FirstPerson and SecondPerson.
    /// </summary>
    public class DuplicatePersonReconciliationViewModel : BaseViewModel
    {
        private DuplicatePersonViewModel _FirstPerson;
        private DuplicatePersonViewModel _SecondPerson;
        private bool _MustShowSearchWindowOnLoad;
        private bool _CanMoveBack;
        private bool _CanMoveNext;
        private bool _CanIgnore;

        public DuplicatePersonViewModel FirstPerson
        {
            get
            {
                return _FirstPerson;
            }
            set
            {
                // Reference comparison. Setting the same DuplicatePersonViewModel instance again
                // raises nothing, and changes inside it do not notify through FirstPerson.
                if (_FirstPerson == value)
                {
                    return;
                }
                _FirstPerson = value;
                OnPropertyChanged("FirstPerson");
            }
        }

        public DuplicatePersonViewModel SecondPerson
        {
            get
            {
                return _SecondPerson;
            }
            set
            {
                // FirstPerson and SecondPerson are independent. Nothing here stops both from
                // holding the same instance or either from being null.
                if (_SecondPerson == value)
                {
                    return;
                }
                _SecondPerson = value;
                OnPropertyChanged("SecondPerson");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [must show search window on load].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [must show search window on load]; otherwise, <c>false</c>.
        /// </value>
        public bool MustShowSearchWindowOnLoad
        {
            get { return _MustShowSearchWindowOnLoad; }
            set
            {
                // Read when the screen loads. Changing it afterwards only raises the notification.
                if (_MustShowSearchWindowOnLoad == value)
                {
                    return;
                }
                _MustShowSearchWindowOnLoad = value;
                OnPropertyChanged("MustShowSearchWindowOnLoad");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can move back.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can move back; otherwise, <c>false</c>.
        /// </value>
        public bool CanMoveBack
        {
            get { return _CanMoveBack; }
            set
            {
                // Setting a flag to its current value raises nothing, so a button already in the
                // right state is not refreshed again.
                if (_CanMoveBack == value)
                {
                    return;
                }
                _CanMoveBack = value;
                OnPropertyChanged("CanMoveBack");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can move next.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can move next; otherwise, <c>false</c>.
        /// </value>
        public bool CanMoveNext
        {
            get { return _CanMoveNext; }
            set
            {
                if (_CanMoveNext == value)
                {
                    return;
                }
                _CanMoveNext = value;
                OnPropertyChanged("CanMoveNext");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can ignore.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can ignore; otherwise, <c>false</c>.
        /// </value>
        public bool CanIgnore
        {
            get { return _CanIgnore; }
            set
            {
                if (_CanIgnore == value)
                {
                    return;
                }
                _CanIgnore = value;
                OnPropertyChanged("CanIgnore");
            }
        }
    }
}
