/*
 * Holds the lookup lists and selections for recording tournament results: the event-squad choices,
 * events, squads, teams, the chosen session and squad, a sheet number and the result rows. Every
 * property is a plain stored value that raises a notification named after itself when a different
 * value is assigned. No property is derived from another, so selecting an event-squad changes
 * neither SelectedSquadId nor any of the lists.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentRecordResultsViewModel : BaseViewModel
    {
        public TournamentRecordResultsViewModel()
        {
            // Only these four lists start empty; Records, SheetNumber, the two selections and
            // RecordResultRow start null, and SelectedSquadId starts at 0.
            EventsAndSquads = new List<EventSquad>();
            trnEvents = new List<TrnEvent>();
            trnSquads = new List<TrnSquad>();
            trnTeams = new List<TrnTeam>();
        }

        private object _records;
        public object Records
        {
            get { return _records; }
            set
            {
                // Records is typed object, so the guard uses Equals, which applies the runtime
                // type's own equality rather than a reference check, and null over null raises
                // nothing.
                if (Equals(_records, value))
                    return;

                _records = value;
                OnPropertyChanged("Records");
            }
        }

        private short? _sheetNumber;
        public short? SheetNumber
        {
            get { return _sheetNumber; }
            set
            {
                // Equals on the boxed short? values compares the numbers, so assigning 5 over 5,
                // or null over null, raises nothing, while 5 over null does notify.
                if (Equals(_sheetNumber, value))
                    return;

                _sheetNumber = value;
                OnPropertyChanged("SheetNumber");
            }
        }

        private EventSquad _selectedEventSquad;
        /// <summary>
        /// Gets or sets the EventSquad selected by the user.
        /// </summary>
        public EventSquad SelectedEventSquad
        {
            get
            {
                return _selectedEventSquad;
            }
            set
            {
                if (_selectedEventSquad == value)
                    return;

                _selectedEventSquad = value;
                OnPropertyChanged("SelectedEventSquad");
            }
        }

        private Tournament _selectedSession;
        /// <summary>
        /// Gets or sets the Tournament object.
        /// </summary>
        public Tournament SelectedSession
        {
            get { return _selectedSession; }
            set
            {
                if (_selectedSession == value)
                    return;
                _selectedSession = value;
                OnPropertyChanged("SelectedSession");
            }
        }

        private List<TrnEvent> _trnEvents;
        public List<TrnEvent> trnEvents
        {
            get { return _trnEvents; }
            set
            {
                if (_trnEvents == value)
                    return;

                _trnEvents = value;
                // The notification string keeps the property's lowercase first letter, matching
                // its declared name exactly.
                OnPropertyChanged("trnEvents");
            }
        }

        private List<TrnSquad> _trnSquads;
        public List<TrnSquad> trnSquads
        {
            get { return _trnSquads; }
            set
            {
                if (_trnSquads == value)
                    return;

                _trnSquads = value;
                OnPropertyChanged("trnSquads");
            }
        }

        private List<TrnTeam> _trnTeams;
        public List<TrnTeam> trnTeams
        {
            get { return _trnTeams; }
            set
            {
                if (_trnTeams == value)
                    return;

                _trnTeams = value;
                OnPropertyChanged("trnTeams");
            }
        }

        private List<EventSquad> _eventsAndSquads;
        public List<EventSquad> EventsAndSquads
        {
            get { return _eventsAndSquads; }
            set
            {
                if (_eventsAndSquads == value)
                    return;

                _eventsAndSquads = value;
                OnPropertyChanged("EventsAndSquads");
            }
        }

        private long _selectedSquadId;
        public long SelectedSquadId
        {
            get { return _selectedSquadId; }
            set
            {
                if (_selectedSquadId == value)
                    return;

                // The id is stored without any check against SelectedEventSquad or trnSquads.
                _selectedSquadId = value;
                OnPropertyChanged("SelectedSquadId");
            }
        }

        private List<RecordResultRow> _recordResultRow;
        public List<RecordResultRow> RecordResultRow
        {
            get { return _recordResultRow; }
            set
            {
                if (_recordResultRow == value)
                    return;

                // Unlike the lookup lists, this list is null until it is first assigned.
                _recordResultRow = value;
                OnPropertyChanged("RecordResultRow");
            }
        }
    }
}
