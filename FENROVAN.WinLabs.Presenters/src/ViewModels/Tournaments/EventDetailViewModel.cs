/*
 * Holds the editable settings of one tournament event for data binding. Each setter compares the
 * new value with the stored one and returns early when they are equal, so PropertyChanged fires
 * only on a real change. Strings compare ordinally, nullable numbers use lifted equality, and the
 * lookup list compares by reference. Name and PlayersPerTeam carry validation attributes.
 * IsEventsToIncludeEnabled has no field of its own and follows IsBowledEvent, whose setter raises
 * notifications for both properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    
    using FENROVAN.WinLABS.Business;

    public class EventDetailViewModel : BaseViewModel
    {
        private long _tournamentId;
        public long TournamentId
        {
            get { return _tournamentId; }
            set
            {
                if (_tournamentId == value)
                {
                    return;
                }
                _tournamentId = value;
                OnPropertyChanged("TournamentId");
            }
        }
        private long _eventId;
        public long EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId == value)
                {
                    return;
                }
                _eventId = value;
                OnPropertyChanged("EventId");
            }
        }
        
        private string _type;
        public string Type
        {
            get { return _type; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Scratch" to "scratch" counts
                // as a change and notifies. Setting null over null does not.
                if (String.Equals(_type, value, StringComparison.Ordinal))
                {
                    return;
                }
                _type = value;
                OnPropertyChanged("Type");
            }
        }
        private string _name;
        /// <summary>
        /// Under DataAnnotations validation, Required rejects null, empty and whitespace-only
        /// strings by default.
        /// </summary>
        [Required]
        public string Name
        {
            get { return _name; }
            set
            {
                if (String.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }
                _name = value;
                OnPropertyChanged("Name");
            }
        }
        private string _gameFormat;
        public string GameFormat
        {
            get { return _gameFormat; }
            set
            {
                if (String.Equals(_gameFormat, value, StringComparison.Ordinal))
                {
                    return;
                }
                _gameFormat = value;
                OnPropertyChanged("GameFormat");
            }
        }

        private List<SimpleLookup> _gameFormat_List;
        public List<SimpleLookup> GameFormat_List
        {
            get { return _gameFormat_List; }
            set
            {
                // Reference comparison means that assigning a new list with the same items still
                // notifies. Adding or removing items in the current list raises nothing from this
                // property.
                if (_gameFormat_List == value)
                {
                    return;
                }
                _gameFormat_List = value;
                OnPropertyChanged("GameFormat_List");
            }
        }

        private short? _playersPerTeam;
        /// <summary>
        /// Required rejects null, and Range admits whole values from 1 through 32767, which is
        /// short.MaxValue.
        /// </summary>
        [Required]
        [Range(1, short.MaxValue, ErrorMessage = "Please enter a value greater than 1")]
        public short? PlayersPerTeam
        {
            get { return _playersPerTeam; }
            set
            {
                // Lifted equality treats two nulls as equal and null against any value as unequal.
                // Clearing a value that was 5 therefore notifies, while clearing an already null
                // value does not.
                if (_playersPerTeam == value)
                {
                    return;
                }
                _playersPerTeam = value;
                OnPropertyChanged("PlayersPerTeam");
            }
        }

        private short? _gamesPerSeries;
        public short? GamesPerSeries
        {
            get { return _gamesPerSeries; }
            set
            {
                if (_gamesPerSeries == value)
                {
                    return;
                }
                _gamesPerSeries = value;
                OnPropertyChanged("GamesPerSeries");
            }
        }

        private short? _teamsPerPairLanes;
        public short? TeamsPerPairLanes
        {
            get { return _teamsPerPairLanes; }
            set
            {
                if (_teamsPerPairLanes == value)
                {
                    return;
                }
                _teamsPerPairLanes = value;
                OnPropertyChanged("TeamsPerPairLanes");
            }
        }

        private long? _squadsSharedWithEventId;
        public long? SquadsSharedWithEventId
        {
            get { return _squadsSharedWithEventId; }
            set
            {
                if (_squadsSharedWithEventId == value)
                {
                    return;
                }
                _squadsSharedWithEventId = value;
                OnPropertyChanged("SquadsSharedWithEventId");
            }
        }

        private string _handicapMethod;
        public string HandicapMethod
        {
            get { return _handicapMethod; }
            set
            {
                if (String.Equals(_handicapMethod, value, StringComparison.Ordinal))
                {
                    return;
                }
                _handicapMethod = value;
                OnPropertyChanged("HandicapMethod");
            }
        }
        
        private string _multipleScorePriority;
        public string MultipleScorePriority
        {
            get { return _multipleScorePriority; }
            set
            {
                if (String.Equals(_multipleScorePriority, value, StringComparison.Ordinal))
                {
                    return;
                }
                _multipleScorePriority = value;
                OnPropertyChanged("MultipleScorePriority");
            }
        }

        private short? _scratchAverage;
        public short? ScratchAverage
        {
            get { return _scratchAverage; }
            set
            {
                if (_scratchAverage == value)
                {
                    return;
                }
                _scratchAverage = value;
                OnPropertyChanged("ScratchAverage");
            }
        }

        private short? _minPlayersDifferent;
        public short? MinPlayersDifferent
        {
            get { return _minPlayersDifferent; }
            set
            {
                if (_minPlayersDifferent == value)
                {
                    return;
                }
                _minPlayersDifferent = value;
                OnPropertyChanged("MinPlayersDifferent");
            }
        }

        private bool _usesVirtualTeams;
        public bool UsesVirtualTeams
        {
            get { return _usesVirtualTeams; }
            set
            {
                if (_usesVirtualTeams == value)
                {
                    return;
                }
                _usesVirtualTeams = value;
                OnPropertyChanged("UsesVirtualTeams");
            }
        }

        private string _multipleEventsGrouping;
        public string MultipleEventsGrouping
        {
            get { return _multipleEventsGrouping; }
            set
            {
                if (String.Equals(_multipleEventsGrouping, value, StringComparison.Ordinal))
                {
                    return;
                }
                _multipleEventsGrouping = value;
                OnPropertyChanged("MultipleEventsGrouping");
            }
        }

        private bool _crossOver;
        public bool CrossOver
        {
            get { return _crossOver; }
            set
            {
                if (_crossOver == value)
                {
                    return;
                }
                _crossOver = value;
                OnPropertyChanged("CrossOver");
            }
        }

        private float? _linageFee;
        public float? LinageFee
        {
            get { return _linageFee; }
            set
            {
                // Nullable.Equals is true when both values are null or both hold equal floats.
                // Setting 2.5 over 2.5 raises nothing.
                if (Nullable.Equals(_linageFee, value))
                {
                    return;
                }
                _linageFee = value;
                OnPropertyChanged("LinageFee");
            }
        }

        /// <summary>
        /// This is a plain auto-property with no notification, so bound controls do not refresh
        /// when it changes after binding.
        /// </summary>
        public string DivisionSummary { get; set; }

        private bool _isMultipleEntry;
        public bool IsMultipleEntry
        {
            get { return _isMultipleEntry; }
            set
            {
                if (_isMultipleEntry == value)
                {
                    return;
                }
                
                _isMultipleEntry = value;
                
                OnPropertyChanged("IsMultipleEntry");
            }
        }

        private bool _isBowledEvent;
        public bool IsBowledEvent
        {
            get { return _isBowledEvent; }
            set
            {
                if (_isBowledEvent == value)
                {
                    return;
                }

                _isBowledEvent = value;

                // The derived property is announced before IsBowledEvent itself. Both fire on each
                // real change, so controls bound to either one refresh.
                OnPropertyChanged("IsEventsToIncludeEnabled");
                OnPropertyChanged("IsBowledEvent");
            }
        }

        /// <summary>
        /// Recomputed on every read with no backing field: false when IsBowledEvent is true, and
        /// true otherwise.
        /// </summary>
        public bool IsEventsToIncludeEnabled
        {
            get { return !IsBowledEvent; }
        }
    }
}
