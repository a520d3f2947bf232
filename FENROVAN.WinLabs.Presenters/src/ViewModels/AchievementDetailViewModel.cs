/*
 * Holds the editable values of one achievement for data binding, each behind a property whose
 * setter stores the new value and calls the base OnPropertyChanged only when the value really
 * differs. That call raises PropertyChanged and, once the base model has stopped loading, may set
 * IsDirty, so assigning an unchanged value neither notifies bindings nor dirties the model. Two
 * SimpleLookup lists are held alongside the scalar values. Four getter-only properties work out
 * their answers from the stored fields on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// Editable state of one achievement on the achievement detail screen (AchievementDetailBuilder
    /// fills it from and copies it back to the Achievement entity). IsGame, IsSeries and
    /// IsAverageRequired are read-only indicators of which score requirements are set.
    /// </summary>
    public class AchievementDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields, assigned only in their setters here, so every change that reaches them
        /// passes through the equality check and OnPropertyChanged; writing a field directly would
        /// skip both the binding notice and the dirty flag.
        /// </summary>
        private long _achievementId;
        private string _name;
        private string _nationalCode;
        private short? _localPoints;
        private short? _deleteAfterYears;
        private DateTime? _availableFromDate;
        private DateTime? _availableThruDate;
        private bool _isSeniors;
        private bool _highScore;
        private string _laneCondition;
        private bool _isLocal;
        private bool _isAffiliated;
        private string _genderAvailableFor;
        private string _sponsor;
        private short? _minimumGameScore;
        private short? _maximumGameScore;
        private short? _minimumSeriesScore;
        private short? _maximumSeriesScore;
        private short? _minimumAverage;
        private short? _maximumAverage;
        private short? _minimumGamesForAverage;
        private short? _gamePinsOverAverage;
        private short? _seriesPinsOverAverage;
        private List<SimpleLookup> _genders;
        private List<SimpleLookup> _laneConditions;

        public long AchievementId
        {
            get { return _achievementId; }
            set
            {
                if (_achievementId == value)
                {
                    return;
                }
                _achievementId = value;
                OnPropertyChanged("AchievementId");
            }
        }

        /// <summary>
        /// RequiredAttribute, with its default of rejecting empty strings, fails validation for
        /// null, empty or whitespace-only names and reports the message given here; the setter
        /// itself accepts any value.
        /// </summary>
        [Required(ErrorMessage = "Field is required")]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison is case-sensitive and treats null and empty as different, so
                // changing "abc" to "Abc" or null to "" counts as a change and raises the notice.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string NationalCode
        {
            get { return _nationalCode; }
            set
            {
                if (string.Equals(_nationalCode, value, StringComparison.Ordinal))
                {
                    return;
                }
                _nationalCode = value;
                OnPropertyChanged("NationalCode");
            }
        }

        public short? LocalPoints
        {
            get { return _localPoints; }
            set
            {
                // Lifted nullable equality treats two nulls as equal but null and 0 as different,
                // so clearing a field that held 0 still raises a notice.
                if (_localPoints == value)
                {
                    return;
                }
                _localPoints = value;
                OnPropertyChanged("LocalPoints");
            }
        }

        public short? DeleteAfterYears
        {
            get { return _deleteAfterYears; }
            set
            {
                if (_deleteAfterYears == value)
                {
                    return;
                }
                _deleteAfterYears = value;
                OnPropertyChanged("DeleteAfterYears");
            }
        }

        public DateTime? AvailableFromDate
        {
            get { return _availableFromDate; }
            set
            {
                // DateTime equality compares ticks only, so a different time of day on the same
                // date counts as a change, while a value that differs only in Kind does not.
                if (_availableFromDate == value)
                {
                    return;
                }
                _availableFromDate = value;
                OnPropertyChanged("AvailableFromDate");
            }
        }

        public DateTime? AvailableThruDate
        {
            get { return _availableThruDate; }
            set
            {
                if (_availableThruDate == value)
                {
                    return;
                }
                _availableThruDate = value;
                OnPropertyChanged("AvailableThruDate");
            }
        }

        public bool IsSeniors
        {
            get { return _isSeniors; }
            set
            {
                if (_isSeniors == value)
                {
                    return;
                }
                _isSeniors = value;
                OnPropertyChanged("IsSeniors");
            }
        }

        public bool HighScore
        {
            get { return _highScore; }
            set
            {
                if (_highScore == value)
                {
                    return;
                }
                _highScore = value;
                OnPropertyChanged("HighScore");
            }
        }

        public string LaneCondition
        {
            get { return _laneCondition; }
            set
            {
                if (string.Equals(_laneCondition, value, StringComparison.Ordinal))
                {
                    return;
                }
                _laneCondition = value;
                OnPropertyChanged("LaneCondition");
            }
        }

        public bool IsLocal
        {
            get { return _isLocal; }
            set
            {
                if (_isLocal == value)
                {
                    return;
                }
                _isLocal = value;
                OnPropertyChanged("IsLocal");
            }
        }

        public bool IsAffiliated
        {
            get { return _isAffiliated; }
            set
            {
                if (_isAffiliated == value)
                {
                    return;
                }
                _isAffiliated = value;
                OnPropertyChanged("IsAffiliated");
            }
        }

        public string GenderAvailableFor
        {
            get { return _genderAvailableFor; }
            set
            {
                if (string.Equals(_genderAvailableFor, value, StringComparison.Ordinal))
                {
                    return;
                }
                _genderAvailableFor = value;
                OnPropertyChanged("GenderAvailableFor");
            }
        }

        public string Sponsor
        {
            get { return _sponsor; }
            set
            {
                if (string.Equals(_sponsor, value, StringComparison.Ordinal))
                {
                    return;
                }
                _sponsor = value;
                OnPropertyChanged("Sponsor");
            }
        }

        /// <summary>
        /// Together with GamePinsOverAverage this decides IsGame, and MinimumSeriesScore and
        /// MinimumAverage play the same part for IsSeries and IsAverageRequired; each setter raises
        /// a notice only under its own name, never under the derived property's name.
        /// </summary>
        public short? MinimumGameScore
        {
            get { return _minimumGameScore; }
            set
            {
                if (_minimumGameScore == value)
                {
                    return;
                }
                _minimumGameScore = value;
                OnPropertyChanged("MinimumGameScore");
            }
        }

        /// <summary>
        /// Not read by IsGame, so a maximum set without a minimum or a pins-over-average value
        /// leaves IsGame false.
        /// </summary>
        public short? MaximumGameScore
        {
            get { return _maximumGameScore; }
            set
            {
                if (_maximumGameScore == value)
                {
                    return;
                }
                _maximumGameScore = value;
                OnPropertyChanged("MaximumGameScore");
            }
        }

        public short? MinimumSeriesScore
        {
            get { return _minimumSeriesScore; }
            set
            {
                if (_minimumSeriesScore == value)
                {
                    return;
                }
                _minimumSeriesScore = value;
                OnPropertyChanged("MinimumSeriesScore");
            }
        }

        public short? MaximumSeriesScore
        {
            get { return _maximumSeriesScore; }
            set
            {
                if (_maximumSeriesScore == value)
                {
                    return;
                }
                _maximumSeriesScore = value;
                OnPropertyChanged("MaximumSeriesScore");
            }
        }

        public short? MinimumAverage
        {
            get { return _minimumAverage; }
            set
            {
                if (_minimumAverage == value)
                {
                    return;
                }
                _minimumAverage = value;
                OnPropertyChanged("MinimumAverage");
            }
        }

        /// <summary>
        /// Not read by IsAverageRequired; only the minimum average and the minimum game count
        /// decide it.
        /// </summary>
        public short? MaximumAverage
        {
            get { return _maximumAverage; }
            set
            {
                if (_maximumAverage == value)
                {
                    return;
                }
                _maximumAverage = value;
                OnPropertyChanged("MaximumAverage");
            }
        }

        public short? MinimumGamesForAverage
        {
            get { return _minimumGamesForAverage; }
            set
            {
                if (_minimumGamesForAverage == value)
                {
                    return;
                }
                _minimumGamesForAverage = value;
                OnPropertyChanged("MinimumGamesForAverage");
            }
        }

        public short? GamePinsOverAverage
        {
            get { return _gamePinsOverAverage; }
            set
            {
                if (_gamePinsOverAverage == value)
                {
                    return;
                }
                _gamePinsOverAverage = value;
                OnPropertyChanged("GamePinsOverAverage");
            }
        }

        public short? SeriesPinsOverAverage
        {
            get { return _seriesPinsOverAverage; }
            set
            {
                if (_seriesPinsOverAverage == value)
                {
                    return;
                }
                _seriesPinsOverAverage = value;
                OnPropertyChanged("SeriesPinsOverAverage");
            }
        }

        public List<SimpleLookup> Genders
        {
            get { return _genders; }
            set
            {
                // Reference comparison: assigning a new list with the same items raises a notice,
                // while adding to or removing from the current list raises none, because List<T>
                // has no change events.
                if (_genders == value)
                {
                    return;
                }
                _genders = value;
                OnPropertyChanged("Genders");
            }
        }

        public List<SimpleLookup> LaneConditions
        {
            get { return _laneConditions; }
            set
            {
                if (_laneConditions == value)
                {
                    return;
                }
                _laneConditions = value;
                OnPropertyChanged("LaneConditions");
            }
        }

        /// <summary>
        /// Getter-only and always the opposite of IsLocal; setting IsLocal raises a notice named
        /// "IsLocal" only, so a binding on this property is not told of the change.
        /// </summary>
        public bool IsNational
        {
            get { return !IsLocal; }
        }

        /// <summary>
        /// GetValueOrDefault turns null into 0 and the test is strictly greater than 0, so null,
        /// zero and negative values all count as unset; for example a null minimum game score with
        /// 20 pins over average gives true, while a minimum of 0 and null pins gives false.
        /// </summary>
        public bool IsGame
        {
            get { return MinimumGameScore.GetValueOrDefault() > 0 || GamePinsOverAverage.GetValueOrDefault() > 0; }
        }

        /// <summary>
        /// Same test for the series pair: a minimum series score of 600 alone gives true, and a
        /// maximum series score alone gives false because it is not read.
        /// </summary>
        public bool IsSeries
        {
            get { return MinimumSeriesScore.GetValueOrDefault() > 0 || SeriesPinsOverAverage.GetValueOrDefault() > 0; }
        }

        /// <summary>
        /// True when a positive minimum average or a positive minimum number of games is set, e.g.
        /// 21 games with no average gives true; MaximumAverage is not read.
        /// </summary>
        public bool IsAverageRequired
        {
            get { return MinimumAverage.GetValueOrDefault() > 0 || MinimumGamesForAverage.GetValueOrDefault() > 0; }
        }
    }
}
