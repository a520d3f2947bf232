/*
 * Holds the bindable state of a screen that updates bowler averages for one league: the league's
 * identity and naming parts, a list of bowlers with their averages, a result-count text, a nested
 * search model and a flag for adding bowlers. Every setter except SelectedBowler's skips work when
 * the new value equals the old one, and otherwise stores it and reports the change by name through
 * OnPropertyChanged. LeagueTitle has no field of its own. It is rebuilt from LeagueName,
 * LeagueSeason and LeagueYearRange on each read, so those three setters also report LeagueTitle.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region Using Directives


    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    #endregion

    public class BowlerAverageUpdateViewModel : BaseViewModel
    {
        #region Fields (9)

        private long _leagueId;
        private string _leagueName;
        private short? _leagueYear;
        private string _leagueYearRange;
        private string _leagueSeason;
        private SortableBindingList<BowlerPersonAverageViewModel> _bowlers;
        private string _resultsCount;
        private BowlerSearchViewModel _searchViewModel;
        private bool _canAddBowlers;

        #endregion Fields

        #region Properties (11)

        public long LeagueId
        {
            get
            {
                return this._leagueId;
            }

            set
            {
                if (this._leagueId == value)
                {
                    return;
                }

                this._leagueId = value;
                this.OnPropertyChanged("LeagueId");
            }
        }

        public string LeagueName
        {
            get
            {
                return _leagueName;
            }
            set
            {
                if (_leagueName == value)
                {
                    return;
                }

                _leagueName = value;
                // Reported alongside LeagueName because LeagueTitle reads this value; without it a
                // bound title would keep showing the old name.
                OnPropertyChanged("LeagueTitle");
                OnPropertyChanged("LeagueName");
            }
        }

        public short? LeagueYear
        {
            get
            {
                return _leagueYear;
            }
            set
            {
                if (_leagueYear == value)
                {
                    return;
                }

                _leagueYear = value;
                // Only LeagueYear is reported here: LeagueTitle does not read the year, it uses
                // the separately stored LeagueYearRange text.
                OnPropertyChanged("LeagueYear");
            }
        }

        public string LeagueYearRange
        {
            get
            {
                return _leagueYearRange;
            }
            set
            {
                if (_leagueYearRange == value)
                {
                    return;
                }

                _leagueYearRange = value;
                OnPropertyChanged("LeagueTitle");
                OnPropertyChanged("LeagueYearRange");
            }
        }

        public string LeagueSeason
        {
            get
            {
                return _leagueSeason;
            }
            set
            {
                if (_leagueSeason == value)
                {
                    return;
                }

                _leagueSeason = value;
                OnPropertyChanged("LeagueTitle");
                OnPropertyChanged("LeagueSeason");
            }
        }

        /// <summary>
        /// Computed on every get. With a null or empty LeagueSeason it returns just the name, and a
        /// null name then formats to an empty string.
        /// </summary>
        public string LeagueTitle
        {
            get
            {
                if (string.IsNullOrEmpty(LeagueSeason))
                {
                    return string.Format("{0}", LeagueName);
                }

                // The format is name, comma, two spaces, season, one space, range. For example,
                // name Monday Mixed, season Fall and a null range give "Monday Mixed,  Fall " with
                // a trailing space, since a null argument formats as empty.
                return string.Format("{0},  {1} {2}", LeagueName, LeagueSeason, LeagueYearRange);
            }
        }

        /// <summary>
        /// Assigning a different list raises Bowlers; rows added or removed inside the same list
        /// are not reported by this setter.
        /// </summary>
        public SortableBindingList<BowlerPersonAverageViewModel> Bowlers
        {
            get
            {
                return _bowlers;
            }
            set
            {
                if (_bowlers == value)
                {
                    return;
                }

                _bowlers = value;
                OnPropertyChanged("Bowlers");
            }
        }

        /// <summary>
        /// Plain auto-property: assigning it calls no OnPropertyChanged, unlike the other settable
        /// properties in this class.
        /// </summary>
        public BowlerPersonAverageViewModel SelectedBowler { get; set; }

        /// <summary>
        /// Kept as text rather than a number, so whatever fills it decides the wording shown.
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
                OnPropertyChanged("ResultsCount");
            }
        }

        public BowlerSearchViewModel SearchViewModel
        {
            get
            {
                return _searchViewModel;
            }
            set
            {
                if (_searchViewModel == value)
                {
                    return;
                }

                _searchViewModel = value;
                OnPropertyChanged("SearchViewModel");
            }
        }

        public bool CanAddBowlers
        {
            get
            {
                return _canAddBowlers;
            }
            set
            {
                if (_canAddBowlers == value)
                {
                    return;
                }

                _canAddBowlers = value;
                OnPropertyChanged("CanAddBowlers");
            }
        }

        #endregion Properties
    }
}
