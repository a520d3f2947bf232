/*
 * Holds the options for automatic lane assignment: the event and squad list with the chosen entry;
 * whether one squad, all squads, or all squads bowling between two dates are targeted; flags for
 * where lanes start and how entrants are ordered; free-text method, order and starting choices;
 * whether manual verification is kept; and the session. It also carries the tournament's events,
 * squads and team participants, and AutoAssignSucceed for the result. Setters return early on an
 * equal value and otherwise pass the property name to OnPropertyChanged, with SelectedSquadId the
 * one setter that never notifies. Each boolean option is a separate property, and setting one
 * leaves the others unchanged.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentAutoAssignLanesViewModel : BaseViewModel
    {
        #region Private Properties
        //Selected Squad
        private long _selectedSquadId;
        /// <summary>
        /// Backing fields mirror the public properties below; each starts at its default (null,
        /// false or 0) unless the constructor sets it.
        /// </summary>
        private List<EventSquad> _eventsAndSquads;
        private EventSquad _selectedEventSquad;
        private bool _isOneSquad;
        private bool _isAllSquadsBowling;
        private DateTime? _allSquadsBowlingFrom;
        private DateTime? _allSquadsBowlingThru;
        private bool _isAllSquads;
        private bool _isFromCenterLane;
        private bool _isLowLane;
        private bool _isFirstEntries;
        private bool _isHighAverage;
        private bool _isLowNumbered;
        private bool _isHighNumbered;
        private string _assignMethod;
        private string _assignBy;
        private string _startWith;
        private bool _preserveManualVerification;
        private long _selectedSessionId;
        private List<TrnEvent> _trnEvents;
        private List<TrnSquad> _trnSquad;
        private List<TrnTeamParticipant> _teamParticipants;
        private bool _autoAssignSucceed;
        #endregion

        #region Public Properties
        /// <summary>
        /// Goes through the setters, so EventsAndSquads, trnEvents and trnSquads each notify once
        /// here and start as empty lists; TeamParticipants and SelectedEventSquad stay null.
        /// </summary>
        public TournamentAutoAssignLanesViewModel()
        {
            EventsAndSquads = new List<EventSquad>();
            trnEvents=new List<TrnEvent>();
            trnSquads=new List<TrnSquad>();
        }
        //Squads
        public List<EventSquad> EventsAndSquads
        {
            get { return _eventsAndSquads; }
            set
            {
                // Reference comparison, so rows added to the current list raise nothing, while
                // assigning a different list does.
                if (_eventsAndSquads == value) 
                    return;
                _eventsAndSquads = value;
                OnPropertyChanged("EventsAndSquads");
            }
        }

        public EventSquad SelectedEventSquad
        {
            get { return _selectedEventSquad; }
            set
            {
                // EventSquad is compared with ==, so selecting the same instance again returns
                // early.
                if (_selectedEventSquad == value) 
                    return;
                _selectedEventSquad = value;
                OnPropertyChanged("SelectedEventSquad");
            }
        }

        public long SelectedSquadId
        {
            get { return _selectedSquadId; }
            // No equality check and no OnPropertyChanged, so a bound view is not told of a change
            // made from code; nothing ties this id to SelectedEventSquad.
            set { _selectedSquadId = value; }
        }

        public bool IsOneSquad
        {
            get { return _isOneSquad; }
            set
            {
                if(_isOneSquad==value)
                    return;
                _isOneSquad = value;
                OnPropertyChanged("IsOneSquad");
            }
        }

        public bool IsAllSquadsBowling
        {
            get { return _isAllSquadsBowling; }
            set
            {
                if(_isAllSquadsBowling==value)
                    return;
                _isAllSquadsBowling = value;
                OnPropertyChanged("IsAllSquadsBowling");
            }
        }

        public DateTime? AllSquadsBowlingFrom
        {
            get { return _allSquadsBowlingFrom; }
            set
            {
                // Nullable DateTime Equals: null to null and the same moment again return early.
                // From and Thru are stored apart, and nothing checks that From is not after Thru.
                if (_allSquadsBowlingFrom.Equals(value)) 
                    return;
                _allSquadsBowlingFrom = value;
                OnPropertyChanged("AllSquadsBowlingFrom");
            }
        }

        public DateTime? AllSquadsBowlingThru
        {
            get { return _allSquadsBowlingThru; }
            set
            {
                if (_allSquadsBowlingThru.Equals(value))
                    return;
                _allSquadsBowlingThru = value;
                OnPropertyChanged("AllSquadsBowlingThru");
            }
        }

        public bool IsAllSquads
        {
            get { return _isAllSquads; }
            set
            {
                if(_isAllSquads==value)
                    return;
                _isAllSquads = value;
                OnPropertyChanged("IsAllSquads");
            }
        }

        public bool IsFromCenterLane
        {
            get { return _isFromCenterLane; }
            set
            {
                // Plain bool flip check; setting IsFromCenterLane leaves IsLowLane untouched, and
                // the same holds for the ordering flags that follow.
                if(_isFromCenterLane==value)
                    return;
                _isFromCenterLane = value;
                OnPropertyChanged("IsFromCenterLane");
            }
        }

        public bool IsLowLane
        {
            get { return _isLowLane; }
            set
            {
                if(_isLowLane==value)
                    return;
                _isLowLane = value;
                OnPropertyChanged("IsLowLane");
            }
        }

        public bool IsFirstEntries
        {
            get { return _isFirstEntries; }
            set
            {
                if(_isFirstEntries==value)
                    return;
                _isFirstEntries = value;
                OnPropertyChanged("IsFirstEntries");
            }
        }

        public bool IsHighAverage
        {
            get { return _isHighAverage; }
            set
            {
                if(_isHighAverage==value)
                    return;
                _isHighAverage = value;
                OnPropertyChanged("IsHighAverage");
            }
        }

        public bool IsLowNumbered
        {
            get { return _isLowNumbered; }
            set
            {
                if(_isLowNumbered==value)
                    return;
                _isLowNumbered = value;
                OnPropertyChanged("IsLowNumbered");
            }
        }

        public bool IsHighNumbered
        {
            get { return _isHighNumbered; }
            set
            {
                if(_isHighNumbered==value)
                    return;
                _isHighNumbered = value;
                OnPropertyChanged("IsHighNumbered");
            }
        }

        public string AssignMethod
        {
            get { return _assignMethod; }
            set
            {
                // Ordinal comparison that accepts null: "" after null counts as a change, and the
                // same text again does not.
                if(string.Equals(_assignMethod, value))
                    return;
                _assignMethod = value;
                OnPropertyChanged("AssignMethod");
            }
        }

        public string AssignBy
        {
            get { return _assignBy; }
            set
            {
                if(string.Equals(_assignBy, value))
                    return;
                _assignBy = value;
                OnPropertyChanged("AssignBy");
            }
        }

        public string StartWith
        {
            get { return _startWith; }
            set
            {
                if(string.Equals(_startWith, value))
                    return;
                _startWith = value;
                OnPropertyChanged("StartWith");
            }
        }

        public bool PreserveManualVerification
        {
            get { return _preserveManualVerification; }
            set
            {
                // Bool flip check; the value is only stored here, and nothing in this class acts
                // on it.
                if(_preserveManualVerification==value)
                    return;
                _preserveManualVerification = value;
                OnPropertyChanged("PreserveManualVerification");
            }
        }

        public long SelectedSessionId
        {
            get { return _selectedSessionId; }

            set
            {
                // Same early return; 0 is the default, so setting 0 on a fresh instance raises
                // nothing.
                if(_selectedSessionId==value)
                    return;
                _selectedSessionId = value;
                OnPropertyChanged("SelectedSessionId");
            }
        }

        public List<TrnEvent> trnEvents
        {
            get { return _trnEvents; }
            set
            {
                // The notification text "trnEvents" matches this lowercase property name, which a
                // binding path must also use.
                if(_trnEvents==value)
                    return;
                _trnEvents = value;
                OnPropertyChanged("trnEvents");
            }
        }

        public List<TrnSquad> trnSquads
        {
            // Backed by _trnSquad but notifies as "trnSquads", the property name, so bindings on
            // trnSquads refresh.
            get { return _trnSquad; }
            set
            {
                if (_trnSquad == value) 
                    return;
                _trnSquad = value;
                OnPropertyChanged("trnSquads");
            }
        }

        public List<TrnTeamParticipant> TeamParticipants
        {
            get { return _teamParticipants; }
            set
            {
                // Null until assigned, and compared by reference like the other lists.
                if (_teamParticipants == value) 
                    return;
                _teamParticipants = value;
                OnPropertyChanged("TeamParticipants");
            }
        }
        public bool AutoAssignSucceed
        {
            get { return _autoAssignSucceed; }
            set
            {
                // Only a flip notifies, so a second successful run leaves AutoAssignSucceed true
                // with no new notification unless it was reset to false in between.
                if(_autoAssignSucceed==value)
                    return;
                _autoAssignSucceed = value;
                OnPropertyChanged("AutoAssignSucceed");
            }
        }

        #endregion
    }
}
