/*
 * Holds the membership-verification form state for a session: the event and squad list and its
 * selection, the squad scope flags (one squad, all squads, all squads bowling within a date
 * range), the reverify, skip and preserve-manual options, and the event, squad and
 * team-participant lists. Each notifying setter returns early when the value is unchanged and
 * raises OnPropertyChanged with the property's own name. Nothing in the class keeps the scope
 * flags or the option flags mutually exclusive.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentVerifyMembershipsViewModel : BaseViewModel
    {
        
        /// <summary>
        /// Event and squad pairs offered for selection; SelectedEventSquad holds the chosen pair.
        /// </summary>
        private List<EventSquad> _EventsAndSquads;
        
        private EventSquad _selectedEventSquad;

        private bool _isOneSquad;
        private bool _isallSquadsBowling;
        private bool _isAllSquads;

        /// <summary>
        /// Optional bounds of the bowling range; null means that side has no bound.
        /// </summary>
        private DateTime? _allSquadsBowlingFrom;
        private DateTime? _allSquadsBowlingthru;

        private bool _reverifyMemberships;
        private bool _skipMemberships;
        private bool _preserveManualVerification;

        private long _selectedSessionId;

        private List<TrnEvent> _trnEvents;
        private List<TrnSquad> _trnSquads;
        private List<TrnTeamParticipant> _teamParticipants;

        /// <summary>
        /// Three lists start empty so bindings can enumerate them at once; TeamParticipants stays
        /// null until it is assigned.
        /// </summary>
        public TournamentVerifyMembershipsViewModel()
        {
            EventsAndSquads = new List<EventSquad>();
			trnEvents = new List<TrnEvent>();
			trnSquads = new List<TrnSquad>();
        }
        public List<EventSquad> EventsAndSquads
        {
            get { return _EventsAndSquads; }
            set
            {
                if (_EventsAndSquads == value)
                    return;
                _EventsAndSquads = value;
                OnPropertyChanged("EventsAndSquads");
            }
        }

        public EventSquad SelectedEventSquad
        {
            get { return _selectedEventSquad; }
            set
            {
                if (_selectedEventSquad == value)
                    return;
                _selectedEventSquad = value;
                OnPropertyChanged("SelectedEventSquad");
            }
        }

        /// <summary>
        /// Plain auto-property: unlike the rest, it raises no change notification, so bound views
        /// are not told when it changes.
        /// </summary>
        public long SelectedSquadId { get; set; }

        public bool IsOneSquad
        {
            get { return _isOneSquad; }
            set
            {
                if (_isOneSquad == value)
                    return;
                _isOneSquad = value;
                OnPropertyChanged("IsOneSquad");
            }
        }

        public bool IsAllSquadsBowling
        {
            get { return _isallSquadsBowling; }
            set
            {
                if (_isallSquadsBowling == value)
                    return;
                _isallSquadsBowling = value;
                OnPropertyChanged("IsAllSquadsBowling");
            }
        }

        public DateTime? AllSquadsBowlingFrom
        {
            get { return _allSquadsBowlingFrom; }
            set
            {
                // Nullable comparison: null to null counts as equal and does not notify, while
                // null to a date, or a date to null, does.
                if (_allSquadsBowlingFrom == value)
                    return;
                _allSquadsBowlingFrom = value;
                OnPropertyChanged("AllSquadsBowlingFrom");
            }
        }
        public DateTime? AllSquadsBowlingThru
        {
            get { return _allSquadsBowlingthru; }
            set
            {
                if (_allSquadsBowlingthru == value)
                    return;
                _allSquadsBowlingthru = value;
                OnPropertyChanged("AllSquadsBowlingThru");
            }
        }

        public bool IsAllSquads
        {
            get { return _isAllSquads; }
            set
            {
                if (_isAllSquads == value)
                    return;
                _isAllSquads = value;
                OnPropertyChanged("IsAllSquads");
            }
        }

        public bool ReverifyMemberships
        {
            get { return _reverifyMemberships; }
            set
            {
                if (_reverifyMemberships == value)
                    return;
                _reverifyMemberships = value;
                OnPropertyChanged("ReverifyMemberships");
            }
        }

        public bool SkipMemberships
        {
            get { return _skipMemberships; }
            set
            {
                if (_skipMemberships == value)
                    return;
                _skipMemberships = value;
                OnPropertyChanged("SkipMemberships");
            }
        }

        public bool PreserveManualVerification
        {
            get { return _preserveManualVerification; }
            set
            {
                if (_preserveManualVerification == value)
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
                if (_selectedSessionId == value)
                    return;
                _selectedSessionId = value;
                OnPropertyChanged("SelectedSessionId");
            }
        }

        /// <summary>
        /// The lowercase names trnEvents and trnSquads are also the notification names, so bindings
        /// must use the same spelling.
        /// </summary>
        public List<TrnEvent> trnEvents
        {
            get
            {
                return _trnEvents;
            }

            set
            {
                // Compared by reference: assigning another list notifies even with equal contents,
                // while adding to the current list does not.
                if (_trnEvents == value)
                    return;

                _trnEvents = value;
                OnPropertyChanged("trnEvents");
            }
        }

        public List<TrnSquad> trnSquads
        {
            get
            {
                return _trnSquads;
            }

            set
            {
                if (_trnSquads == value)
                    return;

                _trnSquads = value;
                OnPropertyChanged("trnSquads");
            }
        }

        /// <summary>
        /// TeamParticipants has no initial list, so readers must handle null.
        /// </summary>
        public List<TrnTeamParticipant> TeamParticipants
        {
            get { return _teamParticipants; }
            set
            {
                if (_teamParticipants == value)
                    return;
                _teamParticipants = value;
                OnPropertyChanged("TeamParticipants");
            }
        }
    }
}
