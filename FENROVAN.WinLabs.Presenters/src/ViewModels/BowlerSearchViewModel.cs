/*
 * Bindable bowler search model built on the search parameters model. Each setter stores the new
 * value and calls OnPropertyChanged with the property's name only when the value differs, so
 * assigning an equal value raises nothing.
 */
using System;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class BowlerSearchViewModel : BowlerSearchParametersViewModel
    {
        private SortableBindingList<BowlerSearchPersonViewModel> _bowlers;
        private string _resultsCount;
        private BowlerSearchPersonViewModel _selectedBowler;
        private bool _isBowlerSelectable;

        public SortableBindingList<BowlerSearchPersonViewModel> Bowlers
        {
            get { return _bowlers; }
            set
            {
                // Compared with ==, so assigning the same list instance raises nothing. Items
                // added or removed inside the list are not noticed by this setter.
                if (_bowlers == value)
                {
                    return;
                }
                _bowlers = value;
                OnPropertyChanged("Bowlers");
            }
        }

        public bool IsBowlerSelectable
        {
            get { return _isBowlerSelectable; }
            set
            {
                if (_isBowlerSelectable == value)
                {
                    return;
                }
                _isBowlerSelectable = value;
                OnPropertyChanged("IsBowlerSelectable");
            }
        }

      public string ResultsCount
      {
        get { return _resultsCount; }
        set
        {
          // Ordinal, case-sensitive comparison, and null equals null. Clearing an already null
          // count stays silent, while changing "ABC" to "abc" notifies.
          if (String.Equals(_resultsCount, value, StringComparison.Ordinal))
          {
            return;
          }
          _resultsCount = value;
          OnPropertyChanged("ResultsCount");
        }
      }

        public BowlerSearchPersonViewModel SelectedBowler
        {
            get { return _selectedBowler; }
            set
            {
                // Compared with ==, so selecting the same instance again raises no notification.
                if (_selectedBowler == value)
                {
                    return;
                }
                _selectedBowler = value;
                OnPropertyChanged("SelectedBowler");
            }
        }
    }
}
