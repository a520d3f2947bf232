/*
 * Holds the display fields of one league search result as bindable properties, alongside the
 * League entity the row can carry. Every setter follows one pattern. It compares the incoming
 * value with the stored field and returns early when they match. Otherwise it stores the value and
 * raises OnPropertyChanged with the property's name. Assigning League copies nothing into Id, Name
 * or the other fields, and setting those fields leaves League untouched, so whoever fills the row
 * sets each part separately.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// The view model for a League Search row
    /// </summary>
    public class LeagueSearchItemViewModel : BaseViewModel, IEntity
    {
        /// <summary>
        /// Backing fields start at their defaults (null, or 0 for Id), so the first assignment of a
        /// non-default value raises a notification.
        /// </summary>
        private League _league;
        private long _Id;
        private string _name;
        private string _CenterName;
        private int? _SanctionNo;
        private string _CombinedBowlingYear;
        private string _SeasonName;
        private short? _Teams;
        private short? _BowlersPerTeam;
        private string _LeagueType;
        private DateTime? _ScheduleBegins;
        private DateTime? _ScheduleEnds;
        private string _StartTime;
        private string _DOWBowls;
        private float? _AccountBalance;
        private string _SecretaryName;

        /// <summary>
        /// Represents the League row
        /// </summary>
        public League League
        {
            get { return _league; }
            set 
            {
                // Uses the == operator, which is reference identity unless League overloads it; a
                // different League instance with equal contents then still counts as a change.
                if (_league == value)
                    return;

                _league = value;
                // The string passed must match the property name exactly, because bound controls
                // listen for that name; renaming the property without updating the string leaves
                // them stale.
                OnPropertyChanged("League");
            }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public long Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }
            set
            {
                // string.Equals is ordinal and case-sensitive, and treats two nulls as equal;
                // changing "Bowl" to "bowl" raises "Name", while null to null returns early.
                if (string.Equals(_name, value))
                {
                    return;
                }
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string CenterName
        {
            get { return _CenterName; }
            set
            {
                if (string.Equals(_CenterName, value))
                {
                    return;
                }
                _CenterName = value;
                OnPropertyChanged("CenterName");
            }
        }

        public int? SanctionNo
        {
            get { return _SanctionNo; }
            set
            {
                // Lifted == on int? is true when both are null or both hold the same number, so
                // going from null to 0 counts as a change and raises "SanctionNo".
                if (_SanctionNo == value)
                {
                    return;
                }
                _SanctionNo = value;
                OnPropertyChanged("SanctionNo");
            }
        }

        public string CombinedBowlingYear
        {
            get { return _CombinedBowlingYear; }
            set
            {
                // == on strings compares contents, so it behaves like the string.Equals used in
                // the other string setters.
                if (_CombinedBowlingYear == value)
                {
                    return;
                }
                _CombinedBowlingYear = value;
                OnPropertyChanged("CombinedBowlingYear");
            }
        }

        public string SeasonName
        {
            get { return _SeasonName; }
            set
            {
                if (string.Equals(_SeasonName, value))
                {
                    return;
                }
                _SeasonName = value;
                OnPropertyChanged("SeasonName");
            }
        }

        public short? Teams
        {
            get { return _Teams; }
            set
            {
                if (_Teams == value)
                {
                    return;
                }
                _Teams = value;
                OnPropertyChanged("Teams");
            }
        }

        public short? BowlersPerTeam
        {
            get { return _BowlersPerTeam; }
            set
            {
                if (_BowlersPerTeam == value)
                {
                    return;
                }
                _BowlersPerTeam = value;
                OnPropertyChanged("BowlersPerTeam");
            }
        }

        public string LeagueType
        {
            get { return _LeagueType; }
            set
            {
                if (_LeagueType == value)
                {
                    return;
                }
                _LeagueType = value;
                OnPropertyChanged("LeagueType");
            }
        }

        public DateTime? ScheduleBegins
        {
            get { return _ScheduleBegins; }
            set
            {
                // DateTime equality compares ticks only, so a value differing from the stored one
                // only in Kind (Local versus Utc at the same tick count) counts as unchanged and
                // is not stored.
                if (_ScheduleBegins == value)
                {
                    return;
                }
                _ScheduleBegins = value;
                OnPropertyChanged("ScheduleBegins");
            }
        }

        public DateTime? ScheduleEnds
        {
            get { return _ScheduleEnds; }
            set
            {
                if (_ScheduleEnds == value)
                {
                    return;
                }
                _ScheduleEnds = value;
                OnPropertyChanged("ScheduleEnds");
            }
        }

        public string StartTime
        {
            get { return _StartTime; }
            set
            {
                if (string.Equals(_StartTime, value))
                {
                    return;
                }
                _StartTime = value;
                OnPropertyChanged("StartTime");
            }
        }

        public string DOWBowls
        {
            get { return _DOWBowls; }
            set
            {
                if (string.Equals(_DOWBowls, value))
                {
                    return;
                }
                _DOWBowls = value;
                OnPropertyChanged("DOWBowls");
            }
        }

        public float? AccountBalance
        {
            get { return _AccountBalance; }
            set
            {
                // Nullable.Equals compares through float.Equals, which treats NaN as equal to NaN,
                // whereas == would not; assigning NaN over a stored NaN therefore returns early
                // instead of raising "AccountBalance" again.
                if (Nullable.Equals(_AccountBalance, value))
                {
                    return;
                }
                _AccountBalance = value;
                OnPropertyChanged("AccountBalance");
            }
        }

        public string SecretaryName
        {
            get { return _SecretaryName; }
            set
            {
                if (string.Equals(_SecretaryName, value))
                {
                    return;
                }
                _SecretaryName = value;
                OnPropertyChanged("SecretaryName");
            }
        }
    }
}
