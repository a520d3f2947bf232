/*
 * Carries one roster entry for sign-up: ids, a lineup, entering and confirmed averages with their
 * verification flags, a rating with its game count, a nullable date and a list of PersonRoster
 * choices. Most properties share one pattern: the setter returns when the value is unchanged and
 * otherwise stores it and calls OnPropertyChanged with its name. ParticipantId and
 * SelectedRosterParticipant are plain auto-properties and call nothing when set. The constructor
 * gives ListOfRosterParticipants an empty list, so it is not null at start.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SignUpRosterViewModel : BaseViewModel
    {
        #region Local Variables

        private long _trnEntryId;
        private long _personId;
        private int _lineup;
        private int _enteringAverage;
        private int _confirmedAverage;
        private bool _enteringAverageVerified;
        private bool _averageManuallyVerified;
        private bool _excludeFromVirtualTeams;
        private int _averageRating;
        private int _averageRatingGames;
        private bool _noAverageRatingFound;
        private DateTime? _fdtDateBowls;
        private List<PersonRoster> _listOfRosterParticipants;
        private bool _isNewParticipant;
        #endregion

        #region Constructors

        /// <summary>
        /// Going through the property rather than the field also calls OnPropertyChanged once,
        /// because the initial null differs from the new list.
        /// </summary>
        public SignUpRosterViewModel()
        {
            ListOfRosterParticipants = new List<PersonRoster>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Unlike its neighbours, this auto-property calls no OnPropertyChanged when set.
        /// </summary>
        public long ParticipantId { get; set; }

        public long TrnEntryId
        {
            get { return _trnEntryId; }
            set
            {
                // long compares by value, so assigning 42 when 42 is already stored returns here
                // and calls nothing.
                if (_trnEntryId == value) return;
                _trnEntryId = value;
                OnPropertyChanged("TrnEntryId");
            }
        }

        public long PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value) return;
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        public int Lineup
        {
            get { return _lineup; }
            set
            {
                if (_lineup == value) return;
                _lineup = value;
                OnPropertyChanged("Lineup");
            }
        }

        /// <summary>
        /// EnteringAverage and ConfirmedAverage are separate ints. Nothing here copies one into the
        /// other or checks a range, so zero or negative values are stored as given.
        /// </summary>
        public int EnteringAverage
        {
            get { return _enteringAverage; }
            set
            {
                if (_enteringAverage == value) return;
                _enteringAverage = value;
                OnPropertyChanged("EnteringAverage");
            }
        }
        public int ConfirmedAverage
        {
            get { return _confirmedAverage; }
            set
            {
                if (_confirmedAverage == value) return;
                _confirmedAverage = value;
                OnPropertyChanged("ConfirmedAverage");
            }
        }

        /// <summary>
        /// The verification flags are not tied to the averages. Changing EnteringAverage leaves
        /// EnteringAverageVerified as it was.
        /// </summary>
        public bool EnteringAverageVerified
        {
            get { return _enteringAverageVerified; }
            set
            {
                if (_enteringAverageVerified == value) return;
                _enteringAverageVerified = value;
                OnPropertyChanged("EnteringAverageVerified");
            }
        }

        public bool AverageManuallyVerified
        {
            get { return _averageManuallyVerified; }
            set
            {
                if (_averageManuallyVerified == value) return;
                _averageManuallyVerified = value;
                OnPropertyChanged("AverageManuallyVerified");
            }
        }

        public bool ExcludeFromVirtualTeams
        {
            get { return _excludeFromVirtualTeams; }
            set
            {
                if (_excludeFromVirtualTeams == value) return;
                _excludeFromVirtualTeams = value;
                OnPropertyChanged("ExcludeFromVirtualTeams");
            }
        }

        public int AverageRating
        {
            get { return _averageRating; }
            set
            {
                if (_averageRating == value) return;
                _averageRating = value;
                OnPropertyChanged("AverageRating");
            }
        }

        public int AverageRatingGames
        {
            get { return _averageRatingGames; }
            set
            {
                if (_averageRatingGames == value) return;
                _averageRatingGames = value;
                OnPropertyChanged("AverageRatingGames");
            }
        }

        public bool NoAverageRatingFound
        {
            get { return _noAverageRatingFound; }
            set
            {
                if (_noAverageRatingFound == value) return;
                _noAverageRatingFound = value;
                OnPropertyChanged("NoAverageRatingFound");
            }
        }
        /// <summary>
        /// The nullable comparison is lifted: null against null counts as equal and returns, null
        /// against a date counts as a change and notifies, and two equal dates return.
        /// </summary>
        public DateTime? FDTDateBowls
        {
            get { return _fdtDateBowls; }
            set
            {
                if (_fdtDateBowls == value) return;
                _fdtDateBowls = value;
                OnPropertyChanged("FDTDateBowls");
            }
        }

        /// <summary>
        /// Reference comparison again: replacing the list notifies, but editing the current list in
        /// place does not.
        /// </summary>
        public List<PersonRoster> ListOfRosterParticipants
        {
            get { return _listOfRosterParticipants; }
            set
            {
                if (_listOfRosterParticipants == value) return;
                _listOfRosterParticipants = value;
                OnPropertyChanged("ListOfRosterParticipants");
            }
        }

        /// <summary>
        /// Also an auto-property that calls no OnPropertyChanged, and nothing checks that the
        /// chosen entry belongs to ListOfRosterParticipants.
        /// </summary>
        public PersonRoster SelectedRosterParticipant { get; set; }

        public bool IsNewParticipant
        {
            get { return _isNewParticipant; }
            set
            {
                if (_isNewParticipant == value) return;
                _isNewParticipant = value;
                OnPropertyChanged("IsNewParticipant");
            }
        }

        #endregion

    }
}
