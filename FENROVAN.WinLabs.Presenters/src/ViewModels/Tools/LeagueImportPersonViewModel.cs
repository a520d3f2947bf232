/*
 * Pairs a Person read by a league import with a second Person, FoundPerson. It also holds a flag
 * to add the import as new and a MatchPerson text. Each setter stores a changed value and calls
 * OnPropertyChanged, and no member relates the values to one another.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class LeagueImportPersonViewModel : BaseViewModel
    {
        #region Local Members

        private Person _importPerson;
        private Person _foundPerson;
        private bool _addAsNew;
        private string _matchPerson;

        #endregion

        public Person ImportPerson
        {
            get
            {
                return _importPerson;
            }
            set
            {
                // Both Person properties compare by reference, so editing fields of the same
                // instance raises nothing here, while a different instance with equal data does
                // raise a change.
                if (ReferenceEquals(_importPerson, value)) return;
                _importPerson = value;
                OnPropertyChanged("ImportPerson");
            }
        }

        public Person FoundPerson
        {
            get
            {
                return _foundPerson;
            }
            set
            {
                if (ReferenceEquals(_foundPerson, value)) return;
                _foundPerson = value;
                OnPropertyChanged("FoundPerson");
            }
        }

        public bool AddAsNew
        {
            get
            {
                return _addAsNew;
            }
            set
            {
                // AddAsNew is not tied to FoundPerson. It may be true while a found person is set,
                // or false while none is.
                if (_addAsNew == value) return;
                _addAsNew = value;
                OnPropertyChanged("AddAsNew");
            }
        }

        public string MatchPerson
        {
            get
            {
                return _matchPerson;
            }
            set
            {
                // Ordinal, case-sensitive comparison in which two nulls are equal.
                if (string.Equals(_matchPerson, value)) return;
                _matchPerson = value;
                OnPropertyChanged("MatchPerson");
            }
        }
    }
}
