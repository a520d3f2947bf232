/*
 * BaseRecord is an abstract bindable record built on EntityBase. It carries ids, recap sheet and
 * lane numbers with separate display copies, an entry number and its string form, average and
 * membership verification flags, series and handicap scores, and a few state flags. Each setter
 * returns early when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged with the property name. RecordFour, RecordFive and RecordSix add that many
 * game properties and override getGameScore. Code holding a BaseRecord can therefore read the
 * per-game scores as a list whose length depends on the concrete type.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    /// <summary>
    /// BaseRecord is abstract, so only the three Record classes here, or other subclasses, can be
    /// instantiated.
    /// </summary>
    public abstract class BaseRecord : FENROVAN.WinLABS.Entities.EntityBase
    {
        private long _id;
        /// <summary>
        /// This overrides Id from EntityBase with its own backing field and change notification.
        /// Reads and writes through this property use _id.
        /// </summary>
        public override long Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        private short? _recapSheetNumber;
        public short? RecapSheetNumber
        {
            get { return _recapSheetNumber; }
            set
            {
                // Nullable == is lifted: null equals null, but null does not equal 0. Clearing a
                // sheet number from 0 to null therefore raises a change.
                if (_recapSheetNumber == value) return;
                _recapSheetNumber = value;
                OnPropertyChanged("RecapSheetNumber");
            }
        }

        /// <summary>
        /// Nothing in this class derives the display value from RecapSheetNumber. Both are stored
        /// independently, so whoever fills the record must set each one.
        /// </summary>
        private short? _displayRecapSheetNumber;
        public short? DisplayRecapSheetNumber
        {
            get { return _displayRecapSheetNumber; }
            set
            {
                if (_displayRecapSheetNumber == value) return;
                _displayRecapSheetNumber = value;
                OnPropertyChanged("DisplayRecapSheetNumber");
            }
        }

        private int _entryNo;
        public int EntryNo
        {
            get { return _entryNo; }
            set
            {
                if (_entryNo == value) return;
                _entryNo = value;
                OnPropertyChanged("EntryNo");
            }
        }

        /// <summary>
        /// EntryNo is an int but its display form is a string, so the two can hold unrelated
        /// values. Equality here is ordinal.
        /// </summary>
        private string _displayEntryNo;
        public string DisplayEntryNo
        {
            get { return _displayEntryNo; }
            set
            {
                if (string.Equals(_displayEntryNo, value, StringComparison.Ordinal)) return;
                _displayEntryNo = value;
                OnPropertyChanged("DisplayEntryNo");
            }
        }

        private short? _startingLane;
        public short? StartingLane
        {
            get { return _startingLane; }
            set
            {
                if (_startingLane == value) return;
                _startingLane = value;
                OnPropertyChanged("StartingLane");
            }
        }

        /// <summary>
        /// This is the same pattern as DisplayRecapSheetNumber. It is independent of StartingLane
        /// and does not notify when StartingLane changes.
        /// </summary>
        private short? _displayStartingLane;
        public short? DisplayStartingLane
        {
            get { return _displayStartingLane; }
            set
            {
                if (_displayStartingLane == value) return;
                _displayStartingLane = value;
                OnPropertyChanged("DisplayStartingLane");
            }
        }

        private string _bowlerName;
        public string BowlerName
        {
            get { return _bowlerName; }
            set
            {
                if (string.Equals(_bowlerName, value, StringComparison.Ordinal)) return;
                _bowlerName = value;
                OnPropertyChanged("BowlerName");
            }
        }

        /// <summary>
        /// MemberVerified and AverageVerified are separate from the MembershipManuallyVerified and
        /// AverageManuallyVerified flags below. No code in this file keeps them consistent.
        /// </summary>
        private bool _memberVerified;
        public bool MemberVerified
        {
            get { return _memberVerified; }
            set
            {
                if (_memberVerified == value) return;
                _memberVerified = value;
                OnPropertyChanged("MemberVerified");
            }
        }

        private bool _averageVerified;
        public bool AverageVerified
        {
            get { return _averageVerified; }
            set
            {
                if (_averageVerified == value) return;
                _averageVerified = value;
                OnPropertyChanged("AverageVerified");
            }
        }

        private short? _enteringAverage;
        public short? EnteringAverage
        {
            get { return _enteringAverage; }
            set
            {
                if (_enteringAverage == value) return;
                _enteringAverage = value;
                OnPropertyChanged("EnteringAverage");
            }
        }

        /// <summary>
        /// SeriesHcap is an int? while EnteringAverage is a short?, so a series value above
        /// short.MaxValue (32767) still fits here.
        /// </summary>
        private int? _seriesHcap;
        public int? SeriesHcap
        {
            get { return _seriesHcap; }
            set
            {
                if (_seriesHcap == value) return;
                _seriesHcap = value;
                OnPropertyChanged("SeriesHcap");
            }
        }

        private long _teamId;
        public long TeamId
        {
            get { return _teamId; }
            set
            {
                if (_teamId == value) return;
                _teamId = value;
                OnPropertyChanged("TeamId");
            }
        }

        /// <summary>
        /// PlayersPerTeam is stored as given. No code here checks it against the number of game
        /// properties or team membership.
        /// </summary>
        private short? _playersPerTeam;
        public short? PlayersPerTeam
        {
            get { return _playersPerTeam; }
            set
            {
                if (_playersPerTeam == value) return;
                _playersPerTeam = value;
                OnPropertyChanged("PlayersPerTeam");
            }
        }

        private long _teamParticipantId;
        public long TeamParticipantId
        {
            get { return _teamParticipantId; }
            set
            {
                if (_teamParticipantId == value) return;
                _teamParticipantId = value;
                OnPropertyChanged("TeamParticipantId");
            }
        }

        private long _rosterParticipantId;
        public long RosterParticipantId
        {
            get { return _rosterParticipantId; }
            set
            {
                if (_rosterParticipantId == value) return;
                _rosterParticipantId = value;
                OnPropertyChanged("RosterParticipantId");
            }
        }

        /// <summary>
        /// Like the other long ids, this defaults to 0, and assigning 0 to a fresh record is
        /// silent.
        /// </summary>
        private long _pesonId;
        public long PesonId
        {
            get { return _pesonId; }
            set
            {
                if (_pesonId == value) return;
                _pesonId = value;
                OnPropertyChanged("PesonId");
            }
        }

        private bool _membershipManuallyVerified;
        public bool MembershipManuallyVerified
        {
            get { return _membershipManuallyVerified; }
            set
            {
                if (_membershipManuallyVerified == value) return;
                _membershipManuallyVerified = value;
                OnPropertyChanged("MembershipManuallyVerified");
            }
        }

        private bool _averageManuallyVerified;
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

        private long _eventId;
        public long EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId == value) return;
                _eventId = value;
                OnPropertyChanged("EventId");
            }
        }

        /// <summary>
        /// Nothing in these classes computes SeriesScore or HcapScore from the game properties.
        /// They hold whatever the caller assigns, so changing a game score does not update them or
        /// raise their notifications.
        /// </summary>
        private int? _seriesScore;
        public int? SeriesScore
        {
            get { return _seriesScore; }
            set
            {
                if (_seriesScore == value) return;
                _seriesScore = value;
                OnPropertyChanged("SeriesScore");
            }
        }

        private int? _hcapScore;
        public int? HcapScore
        {
            get { return _hcapScore; }
            set
            {
                if (_hcapScore == value) return;
                _hcapScore = value;
                OnPropertyChanged("HcapScore");
            }
        }

        private short? _groupNo;
        public short? GroupNo
        {
            get { return _groupNo; }
            set
            {
                if (_groupNo == value) return;
                _groupNo = value;
                OnPropertyChanged("GroupNo");
            }
        }

        /// <summary>
        /// This flag is only stored and notified. No code in this file uses it to block writes to
        /// HcapScore.
        /// </summary>
        private bool _isEditableHcapScore;
        public bool IsEditableHcapScore
        {
            get { return _isEditableHcapScore; }
            set
            {
                if (_isEditableHcapScore == value) return;
                _isEditableHcapScore = value;
                OnPropertyChanged("IsEditableHcapScore");
            }
        }

        private bool _isSingleSharingSquad;
        public bool IsSingleSharingSquad
        {
            get { return _isSingleSharingSquad; }
            set
            {
                if (_isSingleSharingSquad == value) return;
                _isSingleSharingSquad = value;
                OnPropertyChanged("IsSingleSharingSquad");
            }
        }

        /// <summary>
        /// The base version returns a new empty list on every call, so a subclass that does not
        /// override it reports zero games. Changing the returned list never affects the record.
        /// </summary>
        public virtual List<short?> getGameScore()
        {
            return new List<short?>();
        }



    }

    /// <summary>
    /// RecordFive adds five nullable game scores, each with the same unchanged-value check and
    /// notification as the base properties.
    /// </summary>
    public class RecordFive : BaseRecord
    {
        private short? _gameOne;
        public short? GameOne
        {
            get { return _gameOne; }
            set
            {
                if (_gameOne == value) return;
                _gameOne = value;
                OnPropertyChanged("GameOne");
            }
        }

        private short? _gameTwo;
        public short? GameTwo
        {
            get { return _gameTwo; }
            set
            {
                if (_gameTwo == value) return;
                _gameTwo = value;
                OnPropertyChanged("GameTwo");
            }
        }

        private short? _gameThree;
        public short? GameThree
        {
            get { return _gameThree; }
            set
            {
                if (_gameThree == value) return;
                _gameThree = value;
                OnPropertyChanged("GameThree");
            }
        }

        private short? _gameFour;
        public short? GameFour
        {
            get { return _gameFour; }
            set
            {
                if (_gameFour == value) return;
                _gameFour = value;
                OnPropertyChanged("GameFour");
            }
        }

        private short? _gameFive;
        public short? GameFive
        {
            get { return _gameFive; }
            set
            {
                if (_gameFive == value) return;
                _gameFive = value;
                OnPropertyChanged("GameFive");
            }
        }

        /// <summary>
        /// The order is fixed as GameOne through GameFive, and unset games stay as null entries.
        /// With GameOne = 200, GameTwo = 180 and nothing else set, the result is [200, 180, null,
        /// null, null], and Count is always 5. A new list is built each call, so editing it does
        /// not write back to the properties.
        /// </summary>
        public override List<short?> getGameScore()
        {
            return new List<short?> { GameOne, GameTwo, GameThree, GameFour, GameFive };
        }

    }
    /// <summary>
    /// RecordFour declares its own GameOne through GameFour instead of sharing them with RecordFive
    /// or RecordSix. Game properties with the same name are unrelated across the three classes.
    /// </summary>
    public class RecordFour : BaseRecord
    {

        private short? _gameOne;
        public short? GameOne
        {
            get { return _gameOne; }
            set
            {
                if (_gameOne == value) return;
                _gameOne = value;
                OnPropertyChanged("GameOne");
            }
        }

        private short? _gameTwo;
        public short? GameTwo
        {
            get { return _gameTwo; }
            set
            {
                if (_gameTwo == value) return;
                _gameTwo = value;
                OnPropertyChanged("GameTwo");
            }
        }

        private short? _gameThree;
        public short? GameThree
        {
            get { return _gameThree; }
            set
            {
                if (_gameThree == value) return;
                _gameThree = value;
                OnPropertyChanged("GameThree");
            }
        }

        private short? _gameFour;
        public short? GameFour
        {
            get { return _gameFour; }
            set
            {
                if (_gameFour == value) return;
                _gameFour = value;
                OnPropertyChanged("GameFour");
            }
        }

        public override List<short?> getGameScore()
        {
            // This always returns four entries in game order, with null for any unset game.
            return new List<short?> { GameOne, GameTwo, GameThree, GameFour };
        }
    }
    /// <summary>
    /// RecordSix follows the same pattern with six game properties. Its getGameScore list always
    /// has six entries.
    /// </summary>
    public class RecordSix : BaseRecord
    {

        private short? _gameOne;
        public short? GameOne
        {
            get { return _gameOne; }
            set
            {
                if (_gameOne == value) return;
                _gameOne = value;
                OnPropertyChanged("GameOne");
            }
        }

        private short? _gameTwo;
        public short? GameTwo
        {
            get { return _gameTwo; }
            set
            {
                if (_gameTwo == value) return;
                _gameTwo = value;
                OnPropertyChanged("GameTwo");
            }
        }

        private short? _gameThree;
        public short? GameThree
        {
            get { return _gameThree; }
            set
            {
                if (_gameThree == value) return;
                _gameThree = value;
                OnPropertyChanged("GameThree");
            }
        }

        private short? _gameFour;
        public short? GameFour
        {
            get { return _gameFour; }
            set
            {
                if (_gameFour == value) return;
                _gameFour = value;
                OnPropertyChanged("GameFour");
            }
        }

        private short? _gameFive;
        public short? GameFive
        {
            get { return _gameFive; }
            set
            {
                if (_gameFive == value) return;
                _gameFive = value;
                OnPropertyChanged("GameFive");
            }
        }

        private short? _gameSix;
        public short? GameSix
        {
            get { return _gameSix; }
            set
            {
                if (_gameSix == value) return;
                _gameSix = value;
                OnPropertyChanged("GameSix");
            }
        }

        public override List<short?> getGameScore()
        {
            // The list has six entries, GameOne through GameSix in order, with null kept for
            // missing games. For example, only GameSix = 150 set gives [null, null, null, null,
            // null, 150].
            return new List<short?> { GameOne, GameTwo, GameThree, GameFour, GameFive, GameSix };
        }
    }

}
