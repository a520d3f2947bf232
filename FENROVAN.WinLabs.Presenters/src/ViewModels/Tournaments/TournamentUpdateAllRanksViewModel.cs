/*
 * Holds the options for updating ranks: the session, the event and division to work on, and two
 * groups of three choices. One group sets the scope (one division, all divisions in an event, all
 * divisions in all events) and the other sets duplicate-team handling. Setting a choice clears the
 * other two in its group by writing their fields directly, so only the changed property raises a
 * notification. The constructor starts with one division and duplicate checking selected.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentUpdateAllRanksViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields of the two choice groups; the setters of a group write each other's
        /// fields without notifying.
        /// </summary>
        private bool oneDivision;
        private bool allDivisionsInEvent;
        private bool allDivisionsInAllEvents;
        private bool checkForDuplicateTeams;
        private bool doNotCheckForDuplicateTeams;
        private bool removeDuplicateMarkerFromAllTeams;

		/// <summary>
		/// The session is kept both as an id and as an entity, and the two are set independently.
		/// </summary>
		private long _sessionID;
		private Tournament _session;

        /// <summary>
        /// Division lookup list and its selection, with a separate TrnDivision entity below.
        /// </summary>
        private List<SimpleLookup> _eventDivisionList;
        private long _divisionID;
        private SimpleLookup _division;

        private TrnDivision _trndivision;

        private List<TrnEvent> _eventList;
        private long _eventID;
        private TrnEvent _trnEvent;

        public TournamentUpdateAllRanksViewModel()
        {
            // The fields start false, so both setters pass their equality check, raise a
            // notification and clear the other fields of their group, which are already false.
            OneDivision = true;
            CheckForDuplicateTeams = true;
        }

        public long SelectedSessionId
        {
            get { return _sessionID; }
            set
            {
                if (_sessionID == value)
                    return;
                _sessionID = value;
                OnPropertyChanged("SelectedSessionId");
            }
        }

        public Tournament SelectedSession
        {
            get { return _session; }
            set
            {
                if (_session == value)
                    return;
                _session = value;
                OnPropertyChanged("SelectedSession");
            }
        }

        /// <summary>
        /// Lists are compared by reference: assigning a new list notifies even with the same
        /// contents, while changing items of the current list does not.
        /// </summary>
        public List<SimpleLookup> ListOfEventDivisions
        {
            get { return _eventDivisionList; }
            set
            {
                if (_eventDivisionList == value)
                    return;
                _eventDivisionList = value;
                OnPropertyChanged("ListOfEventDivisions");
            }
        }

        /// <summary>
        /// SelectedDivisionId, SelectedEventDivision and SelectedDivision are separate values; none
        /// of these setters updates the others.
        /// </summary>
        public long SelectedDivisionId
        {
            get { return _divisionID; }
            set
            {
                if (_divisionID == value)
                    return;
                _divisionID = value;
                OnPropertyChanged("SelectedDivisionId");
            }
        }

        public SimpleLookup SelectedEventDivision
        {
            get { return _division; }
            set
            {
                if (_division == value)
                    return;
                _division = value;
                OnPropertyChanged("SelectedEventDivision");
            }
        }

        public TrnDivision SelectedDivision
        {
            get { return _trndivision; }
            set
            {
                if (_trndivision == value)
                    return;
                _trndivision = value;
                OnPropertyChanged("SelectedDivision");
            }
        }

        public List<TrnEvent> ListOfEvents
        {
            get { return _eventList; }
            set
            {
                if (_eventList == value)
                    return;
                _eventList = value;
                OnPropertyChanged("ListOfEvents");
            }
        }

        /// <summary>
        /// SelectedEventId and SelectedEvent are likewise set independently of each other.
        /// </summary>
        public long SelectedEventId
        {
            get { return _eventID; }
            set
            {
                if (_eventID == value)
                    return;
                _eventID = value;
                OnPropertyChanged("SelectedEventId");
            }
        }

        public TrnEvent SelectedEvent
        {
            get { return _trnEvent; }
            set
            {
                if (_trnEvent == value)
                    return;
                _trnEvent = value;
                OnPropertyChanged("SelectedEvent");
            }
        }

        public bool OneDivision
        {
            get { return oneDivision; }
            set
            {
                if (oneDivision == value)
                    return;
                oneDivision = value;
                OnPropertyChanged("OneDivision");
                // The other scope fields are cleared without a notification, so a view bound to
                // them sees the change only when it rereads them. Setting this to false also
                // clears the other two, leaving all three false.
                allDivisionsInEvent = false;
                allDivisionsInAllEvents = false;
            }
        }

        public bool AllDivisionsInEvent
        {
            get { return allDivisionsInEvent; }
            set
            {
                if (allDivisionsInEvent == value)
                    return;
                allDivisionsInEvent = value;
                OnPropertyChanged("AllDivisionsInEvent");
                oneDivision = false;
                allDivisionsInAllEvents = false;
            }
        }

        public bool AllDivisionsInAllEvents
        {
            get { return allDivisionsInAllEvents; }
            set
            {
                if (allDivisionsInAllEvents == value)
                    return;
                allDivisionsInAllEvents = value;
                OnPropertyChanged("AllDivisionsInAllEvents");
                oneDivision = false;
                allDivisionsInEvent = false;
            }
        }
        public bool CheckForDuplicateTeams
        {
            get { return checkForDuplicateTeams; }
            set
            {
                if (checkForDuplicateTeams == value)
                    return;
                checkForDuplicateTeams = value;
                OnPropertyChanged("CheckForDuplicateTeams");
                // Same rule for the duplicate-team group; setting this to false clears the other
                // two as well, leaving no choice selected.
                doNotCheckForDuplicateTeams = false;
                removeDuplicateMarkerFromAllTeams = false;
            }
        }
        public bool DoNotCheckForDuplicateTeams
        {
            get { return doNotCheckForDuplicateTeams; }
            set
            {
                if (doNotCheckForDuplicateTeams == value)
                    return;
                doNotCheckForDuplicateTeams = value;
                OnPropertyChanged("DoNotCheckForDuplicateTeams");
                // With CheckForDuplicateTeams true, setting this to true leaves only this option
                // true, while CheckForDuplicateTeams turns false without its own notification.
                checkForDuplicateTeams = false;
                removeDuplicateMarkerFromAllTeams = false;
            }
        }
        public bool RemoveDuplicateMarkerFromAllTeams
        {
            get { return removeDuplicateMarkerFromAllTeams; }
            set
            {
                if (removeDuplicateMarkerFromAllTeams == value)
                    return;
                removeDuplicateMarkerFromAllTeams = value;
                OnPropertyChanged("RemoveDuplicateMarkerFromAllTeams");
                // Selecting this clears both checking options, again notifying only for this
                // property.
                checkForDuplicateTeams = false;
                doNotCheckForDuplicateTeams = false;
            }
        }
    }
}
