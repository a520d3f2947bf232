/*
 * Bindable state for a league search screen: criteria (center, season, bowling year, league and
 * secretary names, active-only flag), result rows with a count text, and the chosen league. Each
 * setter stores the value and raises a change notification only when it differs, comparing lists
 * and items by reference and strings ordinally. The constructor fills the four collections so
 * bound lists start empty rather than null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class LeagueSearchViewModel : BaseViewModel
    {
        private List<SimpleLookup> _centers;
        private List<SimpleLookup> _seasons;
        private long _centerId;
        private bool _showActiveLeagues;
        private string _leagueBowlingYearString;
        private SortableBindingList<LeagueSearchItemViewModel> _sessions;
        private string _leagueName;
        private string _resultsCount;
        private bool _isLeagueSelectable;
        private LeagueSearchItemViewModel _selectedLeague;
        private bool _isCenterSelectionEnabled;
        private List<SimpleLookup> _availableBowlingYears;
        private string _selectedSeason;
        private string _secretaryName;

        /// <summary>
        /// Everything else keeps its default: CenterId 0, both flags false, and all strings and
        /// SelectedLeague null.
        /// </summary>
        public LeagueSearchViewModel()
        {
            Centers = new List<SimpleLookup>();
            Sessions = new SortableBindingList<LeagueSearchItemViewModel>();
            AvailableBowlingYears = new List<SimpleLookup>();
            Seasons = new List<SimpleLookup>();
        }

        /// <summary>
        /// Assigning the same list instance is ignored; adding items to the current list bypasses
        /// this setter and raises no "Centers" notification.
        /// </summary>
        public List<SimpleLookup> Centers
        {
            get { return _centers; }
            set
            {
                if (_centers == value)
                {
                    return;
                }
                _centers = value;
                OnPropertyChanged("Centers");
            }
        }

        public List<SimpleLookup> Seasons
        {
            get { return _seasons; }
            set
            {
                if (_seasons == value)
                {
                    return;
                }
                _seasons = value;
                OnPropertyChanged("Seasons");
            }
        }

        /// <summary>
        /// Notifies only on an actual change: 0 to 5 notifies, setting 5 again does not.
        /// </summary>
        public long CenterId
        {
            get { return _centerId; }
            set
            {
                if (_centerId == value)
                {
                    return;
                }
                _centerId = value;
                OnPropertyChanged("CenterId");
            }
        }

        public bool ShowActiveLeagues
        {
            get { return _showActiveLeagues; }
            set
            {
                if (_showActiveLeagues == value)
                {
                    return;
                }
                _showActiveLeagues = value;
                OnPropertyChanged("ShowActiveLeagues");
            }
        }

        /// <summary>
        /// Ordinal comparison: "x" to "x" is silent, while null to "" or "a" to "A" notifies.
        /// </summary>
        public string LeagueBowlingYearString
        {
            get { return _leagueBowlingYearString; }
            set
            {
                if (string.Equals(_leagueBowlingYearString, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _leagueBowlingYearString = value;
                OnPropertyChanged("LeagueBowlingYearString");
            }
        }

        /// <summary>
        /// Only assigning a different instance raises "Sessions"; filling the existing list does
        /// not go through this setter.
        /// </summary>
        public SortableBindingList<LeagueSearchItemViewModel> Sessions
        {
            get { return _sessions; }
            set
            {
                if (_sessions == value)
                {
                    return;
                }
                _sessions = value;
                OnPropertyChanged("Sessions");
            }
        }

        /// <summary>
        /// The notification names the property by a string literal, which does not follow a rename
        /// of the property.
        /// </summary>
        public string LeagueName
        {
            get { return _leagueName; }
            set
            {
                if (string.Equals(_leagueName, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _leagueName = value;
                OnPropertyChanged("LeagueName");
            }
        }

        /// <summary>
        /// The count text is stored as given; nothing here derives it from Sessions.
        /// </summary>
        public string ResultsCount
        {
            get { return _resultsCount; }
            set
            {
                if (string.Equals(_resultsCount, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _resultsCount = value;
                OnPropertyChanged("ResultsCount");
            }
        }

        public bool IsLeagueSelectable
        {
            get { return _isLeagueSelectable; }
            set
            {
                if (_isLeagueSelectable == value)
                {
                    return;
                }
                _isLeagueSelectable = value;
                OnPropertyChanged("IsLeagueSelectable");
            }
        }
        /// <summary>
        /// Compared by reference, so a different object with equal contents still notifies.
        /// </summary>
        public LeagueSearchItemViewModel SelectedLeague
        {
            get { return _selectedLeague; }
            set
            {
                if (_selectedLeague == value)
                {
                    return;
                }
                _selectedLeague = value;
                OnPropertyChanged("SelectedLeague");
            }
        }

        public bool IsCenterSelectionEnabled
        {
            get { return _isCenterSelectionEnabled; }
            set
            {
                if (_isCenterSelectionEnabled == value)
                {
                    return;
                }
                _isCenterSelectionEnabled = value;
                OnPropertyChanged("IsCenterSelectionEnabled");
            }
        }

        /// <summary>
        /// Same reference rule as Centers; starts as an empty list from the constructor.
        /// </summary>
        public List<SimpleLookup> AvailableBowlingYears
        {
            get
            {
                return _availableBowlingYears;
            }
            set
            {
                if (_availableBowlingYears == value)
                {
                    return;
                }
                _availableBowlingYears = value;
                OnPropertyChanged("AvailableBowlingYears");
            }
        }

        /// <summary>
        /// A plain string kept apart from the Seasons list; setting it does not check that it
        /// appears there.
        /// </summary>
        public string SelectedSeason
        {
            get
            {
                return _selectedSeason;
            }
            set
            {
                if (string.Equals(_selectedSeason, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _selectedSeason = value;
                OnPropertyChanged("SelectedSeason");
            }
        }

        /// <summary>
        /// Ordinal comparison as for the other strings, so a change of letter case alone notifies.
        /// </summary>
        public string SecretaryName
        {
            get
            {
                return _secretaryName;
            }
            set
            {
                if (string.Equals(_secretaryName, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _secretaryName = value;
                OnPropertyChanged("SecretaryName");
            }
        }
    }
}
