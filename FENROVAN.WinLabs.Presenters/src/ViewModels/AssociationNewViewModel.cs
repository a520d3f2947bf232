/*
 * Holds a new association's Name and an IsTransmitting flag, calling OnPropertyChanged with the
 * property name only when a value changes.
 */
using System;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AssociationNewViewModel : BaseViewModel
    {
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Ordinal, case-sensitive compare: changing "abc" to "ABC" raises Name, and null
                // to "" also counts as a change.
                if (string.Equals(name, value))
                    return;

                name = value;
                OnPropertyChanged("Name");
            }
        }

        private bool _isTransmitting;
        public bool IsTransmitting
        {
            get
            {
                return _isTransmitting;
            }
            set
            {
                if (_isTransmitting == value)
                    return;

                _isTransmitting = value;
                OnPropertyChanged("IsTransmitting");
            }
        }
    }
}
