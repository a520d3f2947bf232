/*
 * Holds the state a squad-preparation screen binds to. That state covers the chosen session, the
 * event/squad pairs offered for selection, the chosen pair and squad id, a players-per-team value
 * and grid rows. It also carries lists of tournament events, squads, teams, entries, team
 * participants, roster participants and bowlers. Each property keeps a field and, only when the
 * new value differs, calls the inherited OnPropertyChanged with the property's name. Nothing here
 * fills the lists from data or ties the selections to the lists. EventSquad is the row type used
 * for the event/squad choice.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Entities;

    public class TournamentPrepareForSquadViewModel : BaseViewModel
    {
        /// <summary>
        /// Makes each list except the grid rows an empty list, so readers can enumerate them
        /// without a null check. The grid rows, the session and the selected pair stay null,
        /// SelectedSquadId starts at 0 and PlayersPerTeam starts null. Each assignment goes through
        /// its property setter, and the field was null before, so every one raises a change
        /// notification during construction.
        /// </summary>
        public TournamentPrepareForSquadViewModel() : base()
        {
            this.EventsAndSquads = new List<EventSquad>();
            this.trnEvents = new List<TrnEvent>();
            this.trnSquads = new List<TrnSquad>();
            this.trnTeams = new List<TrnTeam>();
            this.trnEntries = new List<TrnEntry>();
            this.trnTeamParticipants = new List<TrnTeamParticipant>();
            this.trnRosterParticipant = new List<TrnRosterParticipant>();
            this.Bowler = new List<Person>();
        }

        private OBSession selectedsession;
        public OBSession SelectedSession
        {
            get
            {
                return selectedsession;
            }
            set
            {
                if (selectedsession == value)
                    return;

                this.selectedsession = value;
                this.OnPropertyChanged("SelectedSession");
            }
        }

        /// <summary>
        /// The private field has the capitalized name and the public property the lower-case one.
        /// The string passed to OnPropertyChanged matches the public property name throughout this
        /// class, so rename both together.
        /// </summary>
        private List<TrnEvent> TrnEvents;
        public List<TrnEvent> trnEvents
        {
            get
            {
                return TrnEvents;
            }
            set
            {
                // List setters compare with ==, so reassigning the same list instance returns
                // early. Adding or removing items in place raises no notification either, so
                // assign a new list to make listeners refresh.
                if (TrnEvents == value)
                    return;

                this.TrnEvents = value;
                this.OnPropertyChanged("trnEvents");
            }
        }
        
        private List<TrnSquad> TrnSquads;
        public List<TrnSquad> trnSquads
        {
            get
            {
                return TrnSquads;
            }
            set
            {
                if (TrnSquads == value)
                    return;

                this.TrnSquads = value;
                this.OnPropertyChanged("trnSquads");
            }
        }

        private List<TrnTeam> TrnTeams;
        public List<TrnTeam> trnTeams
        {
            get
            {
                return TrnTeams;
            }
            set
            {
                if (TrnTeams == value)
                    return;

                this.TrnTeams = value;
                this.OnPropertyChanged("trnTeams");
            }
        }

        private List<TrnEntry> TrnEntry;
        public List<TrnEntry> trnEntries
        {
            get
            {
                return TrnEntry;
            }
            set
            {
                if (TrnEntry == value)
                    return;

                this.TrnEntry = value;
                this.OnPropertyChanged("trnEntries");
            }
        }

        private List<TrnTeamParticipant> TrnTeamParticipant;
        public List<TrnTeamParticipant> trnTeamParticipants
        {
            get
            {
                return TrnTeamParticipant;
            }
            set
            {
                if (TrnTeamParticipant == value)
                    return;

                this.TrnTeamParticipant = value;
                this.OnPropertyChanged("trnTeamParticipants");
            }
        }

        private List<TrnRosterParticipant> TrnRosterParticipant;
        public List<TrnRosterParticipant> trnRosterParticipant
        {
            get
            {
                return TrnRosterParticipant;
            }
            set
            {
                if (TrnRosterParticipant == value)
                    return;

                this.TrnRosterParticipant = value;
                this.OnPropertyChanged("trnRosterParticipant");
            }
        }

        private List<Person> bowler;
        public List<Person> Bowler
        {
            get
            {
                return bowler;
            }
            set
            {
                if (bowler == value)
                    return;

                this.bowler = value;
                this.OnPropertyChanged("Bowler");
            }
        }
        
        private List<EventSquad> eventsAndSquads;
        public List<EventSquad> EventsAndSquads
        {
            get
            {
                return eventsAndSquads;
            }
            set
            {
                if (eventsAndSquads == value)
                    return;

                this.eventsAndSquads = value;
                this.OnPropertyChanged("EventsAndSquads");
            }
        }

        /// <summary>
        /// Kept apart from EventsAndSquads: setting it does not check that the pair is in that
        /// list. It also does not copy the pair's SquadId into SelectedSquadId or its
        /// PlayersPerTeam into PlayersPerTeam.
        /// </summary>
        private EventSquad selectedEventSquad;
        public EventSquad SelectedEventSquad
        {
            get
            {
                return selectedEventSquad;
            }
            set
            {
                if (selectedEventSquad == value)
                    return;

                this.selectedEventSquad = value;
                this.OnPropertyChanged("SelectedEventSquad");
            }
        }

        /// <summary>
        /// A plain long that reads 0 until set, so 0 also stands for no squad chosen yet; nothing
        /// in this class derives it from SelectedEventSquad.
        /// </summary>
        private long selectedSquadId;     //squadid
        public long SelectedSquadId
        {
            get
            {
                return selectedSquadId;
            }
            set
            {
                if (selectedSquadId == value)
                    return;

                this.selectedSquadId = value;
                this.OnPropertyChanged("SelectedSquadId");
            }
        }

        /// <summary>
        /// Unlike the other lists, this is not created in the constructor and stays null until a
        /// caller assigns it.
        /// </summary>
        private List<PrepareForSquadGridRow> PrepareForSquadGridRows;
        public List<PrepareForSquadGridRow> prepareForSquadGridRows
        {
            get
            {
                return PrepareForSquadGridRows;
            }
            set
            {
                if (PrepareForSquadGridRows == value)
                    return;

                this.PrepareForSquadGridRows = value;
                this.OnPropertyChanged("prepareForSquadGridRows");
            }
        }

        /// <summary>
        /// The field is named playerPerSquad but backs PlayersPerTeam. The check uses lifted
        /// nullable equality: null over null or 4 over 4 returns early, while null over 4 or 4 over
        /// null raises the notification. Copying EventSquad.PlayersPerTeam, an int, into this
        /// short? needs an explicit conversion.
        /// </summary>
        private short? playerPerSquad;
        public short? PlayersPerTeam
        {
            get
            {
                return playerPerSquad;
            }
            set
            {
                if ( playerPerSquad == value)
                    return;

                this.playerPerSquad = value;
                this.OnPropertyChanged("PlayersPerTeam");
            }
        }

    }

    /// <summary>
    /// Plain row for one event/squad choice, pairing the two ids with a display name and a
    /// players-per-team count. It raises no change notifications, so editing a row already shown is
    /// not announced. It has no equality override, so the == check in SelectedEventSquad compares
    /// instances.
    /// </summary>
    public class EventSquad
    {            
        public long EventId { get; set; }
        public long SquadId { get; set; }
        public string Name { get; set; }
        public int PlayersPerTeam { get; set; }
    }  
}
