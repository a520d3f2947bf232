/*
 * Holds the criteria, results and paging state of a person search screen. The criteria are plain
 * properties: name, national ID parts, birthdate, email, location, and the Primary and Secondary
 * strings. Results are held in People as a sortable binding list of rows, SelectedPerson holds one
 * row, and ResultsCount carries a display string. Every setter ignores a value equal to the
 * current one; otherwise it stores the value and calls OnPropertyChanged with its own name. No
 * setter changes or announces any other property. Nothing here computes the paging flags and
 * counters; they are only stored.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class PersonSearchViewModel : BaseViewModel, Base.ICountryStateViewModel
    {
        #region Private Fields
        /// <summary>
        /// CanNext and CanPrevious are not derived from CurrentPage or RecordsPerPage. Whoever runs
        /// the search must keep them in step.
        /// </summary>
        private bool _canNext;
        private bool _canPrevious;
        private string _nationalId;
        private string _nationalIdPrefix;
        private string _nationalIdSuffix;
        private string _lastName;
        private string _firstName;
        private DateTime? _birthdate;
        private string _email;
        private string _primary;
        private string _secondary;
        /// <summary>
        /// Set by the constructor, so People is non-null unless something later assigns null.
        /// </summary>
        private SortableBindingList<PersonSearchViewModelRow> _people;
        /// <summary>
        /// The result count is kept as display text, not as a number.
        /// </summary>
        private string _resultsCount;
        private PersonSearchViewModelRow _selectedPerson;
        private List<SimpleLookup> _states;
        private List<SimpleLookup> _countries;
        private string _state;
        private string _country;
        private string _city;
        private int _currentPage;
        private int _recordsPerPage;
        #endregion
        #region Properties

        public PersonSearchViewModel()
        {
            // Starts with an empty list, so bindings to People have a list to show before any
            // results are assigned.
            People = new SortableBindingList<PersonSearchViewModelRow>();
        }

        public bool CanNext
        {
            get { return _canNext; } 
            set
            {
                if(_canNext == value)
                    return;
                _canNext = value;
                OnPropertyChanged("CanNext");
            }
        }


        public bool CanPrevious
        {
            get { return _canPrevious; }
            set
            {
                if (_canPrevious == value)
                    return;
                _canPrevious = value;
                OnPropertyChanged("CanPrevious");
            }
        }

        /// <summary>
        /// NationalId, NationalIdPrefix and NationalIdSuffix are independent strings. Unlike in the
        /// detail view model, nothing here splits or joins them.
        /// </summary>
        public String NationalId
        {
            get { return _nationalId; }
            set
            {
                if (String.Equals(_nationalId, value, StringComparison.Ordinal))
                    return;
                _nationalId = value;
                OnPropertyChanged("NationalId");
            }
        }

        public string NationalIdPrefix
        {
            get { return _nationalIdPrefix; }
            set
            {
                if (String.Equals(_nationalIdPrefix, value, StringComparison.Ordinal))
                    return;
                _nationalIdPrefix = value;
                OnPropertyChanged("NationalIdPrefix");
            }
        }

        public string NationalIdSuffix
        {
            get { return _nationalIdSuffix; }
            set
            {
                if (String.Equals(_nationalIdSuffix, value, StringComparison.Ordinal))
                    return;
                _nationalIdSuffix = value;
                OnPropertyChanged("NationalIdSuffix");
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set {
                if (String.Equals(_lastName, value, StringComparison.Ordinal))
                    return;
                _lastName = value;
                OnPropertyChanged("LastName");
            }
        }
        public string FirstName
        {
            get { return _firstName; }
            set {
                if (String.Equals(_firstName, value, StringComparison.Ordinal))
                    return;
                _firstName = value;
                OnPropertyChanged("FirstName");
            }
        }
        public DateTime? Birthdate
        {
            get { return _birthdate; }
            set
            {
                // Nullable.Equals treats two nulls as equal, so clearing an already empty
                // birthdate does not notify.
                if (Nullable.Equals(_birthdate, value))
                    return;
                _birthdate = value;
                OnPropertyChanged("Birthdate");
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (String.Equals(_email, value, StringComparison.Ordinal))
                    return;
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        /// <summary>
        /// Primary and Secondary are free-text criteria, stored and announced like the others with
        /// no validation.
        /// </summary>
        public string Primary
        {
            get { return _primary; }
            set
            {
                if (String.Equals(_primary, value, StringComparison.Ordinal))
                    return;
                _primary = value;
                OnPropertyChanged("Primary");
            }
        }

        public string Secondary
        {
            get { return _secondary; }
            set
            {
                if (String.Equals(_secondary, value, StringComparison.Ordinal))
                    return;
                _secondary = value;
                OnPropertyChanged("Secondary");
            }
        }
        public SortableBindingList<PersonSearchViewModelRow> People
        {
            get { return _people; }
            set
            {
                // Reference comparison: adding or removing rows in the current list raises no
                // People notification here, while assigning a new list does.
                if(ReferenceEquals(_people, value))
                    return;
                _people = value;
                OnPropertyChanged("People");
            }
        }

        public string ResultsCount
        {
            get { return _resultsCount; }
            set
            {
                if (String.Equals(_resultsCount, value, StringComparison.Ordinal))
                    return;
                _resultsCount = value;
                OnPropertyChanged("ResultsCount");
            }
        }

        public PersonSearchViewModelRow SelectedPerson
        {
            get { return _selectedPerson; }
            set
            {
                // Reference comparison, so reassigning the same row instance is ignored even if
                // its contents have changed.
                if (ReferenceEquals(_selectedPerson, value))
                    return;
                _selectedPerson = value;
                OnPropertyChanged("SelectedPerson");
            }
        }
        #endregion

        #region Lookups

        public List<SimpleLookup> States
        {
            get { return _states; }
            set
            {
                // Like People, the lookup lists notify only when a different list instance is
                // assigned.
                if (ReferenceEquals(_states, value))
                    return;
                _states = value;
                OnPropertyChanged("States");
            }
        }
        public List<SimpleLookup> Countries
        {
            get { return _countries; }
            set
            {
                if (ReferenceEquals(_countries, value))
                    return;
                _countries = value;
                OnPropertyChanged("Countries");
            }
        }
        /// <summary>
        /// State, Country and City hold the chosen location criteria as plain strings, with no
        /// length limits or validation attributes here.
        /// </summary>
        public string State
        {
            get { return _state; }
            set
            {
                if (String.Equals(_state, value, StringComparison.Ordinal))
                    return;
                _state = value;
                OnPropertyChanged("State");
            }
        }
        public string Country
        {
            get { return _country; }
            set
            {
                if (String.Equals(_country, value, StringComparison.Ordinal))
                    return;
                _country = value;
                OnPropertyChanged("Country");
            }
        }
        public string City
        {
            get { return _city; }
            set
            {
                if (String.Equals(_city, value, StringComparison.Ordinal))
                    return;
                _city = value;
                OnPropertyChanged("City");
            }
        }
        #endregion

        #region Paging

        public int CurrentPage { get { return _currentPage; }
            set
            {
                // No range check, so zero or negative page numbers are stored as given.
                if (_currentPage == value)
                    return;
                _currentPage = value;
                OnPropertyChanged("CurrentPage");
            }
        }
        public int RecordsPerPage { get { return _recordsPerPage; }
            set
            {
                // Stored as given, including zero or negative counts.
                if (_recordsPerPage == value)
                    return;
                _recordsPerPage = value;
                OnPropertyChanged("RecordsPerPage");
            }
        }

        #endregion
    }
}
