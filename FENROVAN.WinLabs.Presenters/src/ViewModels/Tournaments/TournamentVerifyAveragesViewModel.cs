/*
 * Carries the options for verifying tournament averages as bindable properties. These cover the
 * events, squads and event-squad pairs to choose from, the selected squad, session and pair, and
 * which squads to cover. They also cover an optional bowling date range and flags for skipping
 * averages or memberships, re-verifying, and keeping manual verification. Every setter stores its
 * value and calls OnPropertyChanged with a literal property name only when the value differs.
 * Nothing in the class checks one option against another; the code that consumes it does that.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentVerifyAveragesViewModel:BaseViewModel
    {
        /// <summary>
        /// The three lists start empty rather than null, so bindings and callers can enumerate them
        /// at once. Because the assignments go through the setters, each one raises a change
        /// notification during construction.
        /// </summary>
        public TournamentVerifyAveragesViewModel()
        {
            EventsAndSquads = new List<EventSquad>();
            trnEvents = new List<TrnEvent>();
            trnSquads = new List<TrnSquad>();
        }
        private List<EventSquad> _eventsAndSquads;
        public List<EventSquad> EventsAndSquads 
        { 
           get { return _eventsAndSquads; }
           set
           {
               if( _eventsAndSquads == value) return;//if the value passed is the same just return
               _eventsAndSquads = value;
               OnPropertyChanged("EventsAndSquads");
           }
        }

        private EventSquad _selectedEventSquad;
        public EventSquad SelectedEventSquad
        {
            get { return _selectedEventSquad; }
            set
            {
                if (_selectedEventSquad == value) return;//if the value passed is the same just return
                _selectedEventSquad = value;
                OnPropertyChanged("SelectedEventSquad");
            }
        }

        /// <summary>
        /// The squad and session ids start at 0, and there is no separate unset state: setting 0
        /// again raises nothing.
        /// </summary>
        private long _selectedSquadId;
        public long SelectedSquadId
        {
            get { return _selectedSquadId; }
            set
            {
                if (_selectedSquadId == value) return;//if the value passed is the same just return
                _selectedSquadId = value;
                OnPropertyChanged("SelectedSquadId");
            }
        }

        /// <summary>
        /// OneSquad and IsOneSquad keep separate backing fields, as do AllSquads/IsAllSquads and
        /// AllSquadsBowling/IsAllSquadsBowling. Setting one member of a pair leaves the other
        /// unchanged.
        /// </summary>
        private bool _oneSquad;
        public bool OneSquad
        {
            get { return _oneSquad; }
            set
            {
                if (_oneSquad == value) return;//if the value passed is the same just return
                _oneSquad = value;
                OnPropertyChanged("OneSquad");
            }
        }

        private bool _allSquadsBowling;
        public bool AllSquadsBowling
        {
            get { return _allSquadsBowling; }
            set
            {
                if (_allSquadsBowling == value) return;//if the value passed is the same just return
                _allSquadsBowling = value;
                OnPropertyChanged("AllSquadsBowling");
            }
        }

        /// <summary>
        /// This uses nullable comparison. Setting null twice raises one notification, and setting
        /// the same date and time again raises none. A different time on the same day counts as a
        /// change.
        /// </summary>
        private DateTime? _allSquadsBowlingFrom;
        public DateTime? AllSquadsBowlingFrom
        {
            get { return _allSquadsBowlingFrom; }
            set
            {
                if (_allSquadsBowlingFrom == value) return;//if the value passed is the same just return
                _allSquadsBowlingFrom = value;
                OnPropertyChanged("AllSquadsBowlingFrom");
            }
        }

        /// <summary>
        /// The end of the range is not checked against AllSquadsBowlingFrom here, so either end can
        /// be set, cleared or changed independently.
        /// </summary>
        private DateTime? _allSquadsBowlingThru;
        public DateTime? AllSquadsBowlingThru
        {
            get { return _allSquadsBowlingThru; }
            set
            {
                if (_allSquadsBowlingThru == value) return;//if the value passed is the same just return
                _allSquadsBowlingThru = value;
                OnPropertyChanged("AllSquadsBowlingThru");
            }
        }

        private bool _allSquads;
        public bool AllSquads
        {
            get { return _allSquads; }
            set
            {
                if (_allSquads == value) return;//if the value passed is the same just return
                _allSquads = value;
                OnPropertyChanged("AllSquads");
            }
        }

        private bool _reverifyAverages;
        public bool ReverifyAverages
        {
            get { return _reverifyAverages; }
            set
            {
                if (_reverifyAverages == value) return;//if the value passed is the same just return
                _reverifyAverages = value;
                OnPropertyChanged("ReverifyAverages");
            }
        }

        private bool _skipAverages;
        public bool SkipAverages
        {
            get { return _skipAverages; }
            set
            {
                if (_skipAverages == value) return;//if the value passed is the same just return
                _skipAverages = value;
                OnPropertyChanged("SkipAverages");
            }
        }

        private long _selectedSessionId;
        public long SelectedSessionId
        {
            get { return _selectedSessionId; }
            set
            {
                if (_selectedSessionId == value) return;//if the value passed is the same just return
                _selectedSessionId = value;
                OnPropertyChanged("SelectedSessionId");
            }
        }

        /// <summary>
        /// The notification name is the lowercase property name, exactly. If the property is
        /// renamed, this string must change too, or bound controls stop updating.
        /// </summary>
        private List<TrnEvent> _trnEvents;
        public List<TrnEvent> trnEvents
        {
            get { return _trnEvents; }
            set
            {
                if (_trnEvents == value) return;
                _trnEvents = value;
                OnPropertyChanged("trnEvents");
            }
        }

        private List<TrnSquad> _trnSquads;
        public List<TrnSquad> trnSquads
        {
            get { return _trnSquads; }
            set
            {
                if (_trnSquads == value) return;
                _trnSquads = value;
                OnPropertyChanged("trnSquads");
            }
        }

        /// <summary>
        /// Like the other option flags, it starts false and changes only when set from outside; the
        /// class never derives it from another property.
        /// </summary>
        private bool _skipMemberships;
        public bool SkipMemberships
        {
            get { return _skipMemberships; }
            set
            {
                if (_skipMemberships == value) return;
                _skipMemberships = value;
                OnPropertyChanged("SkipMemberships");
            }
        }

        private bool _preserveManualVerification;
        public bool PreserveManualVerification
        {
            get { return _preserveManualVerification; }
            set
            {
                if (_preserveManualVerification == value) return;
                _preserveManualVerification = value;
                OnPropertyChanged("PreserveManualVerification");
            }
        }

        private bool _isOneSquad;
        public bool IsOneSquad
        {
            get { return _isOneSquad; }
            set
            {
                if (_isOneSquad == value) return;
                _isOneSquad = value;
                OnPropertyChanged("IsOneSquad");
            }
        }

        private bool _isAllSquads;
        public bool IsAllSquads
        {
            get { return _isAllSquads; }
            set
            {
                if (_isAllSquads == value) return;
                _isAllSquads = value;
                OnPropertyChanged("IsAllSquads");
            }
        }

        private bool _isAllSquadsBowling;
        public bool IsAllSquadsBowling
        {
            get { return _isAllSquadsBowling; }
            set
            {
                if (_isAllSquadsBowling == value) return;
                _isAllSquadsBowling = value;
                OnPropertyChanged("IsAllSquadsBowling");
            }
        }

        /// <summary>
        /// Starts false and is only ever set from outside; nothing here computes it from the
        /// events, squads or selections.
        /// </summary>
        private bool _isAllAverageVerified;
        public bool IsAllAverageVerified
        {
            get { return _isAllAverageVerified; }
            set
            {
                if (_isAllAverageVerified == value) return;
                _isAllAverageVerified = value;
                OnPropertyChanged("IsAllAverageVerified");
            }
        }
    }
}
