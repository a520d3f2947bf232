/*
 * Carries the data of one grid row for a bowler: entry and lane numbers with nullable display
 * counterparts, entering and confirmed averages, a sum of entering averages, automatic and manual
 * verification flags, and the ids linking the row to a team, a team participant, a roster
 * participant and a person. The class is pure state. Each setter compares the new value with the
 * stored one and returns early when they are equal. Otherwise it stores the value and reports the
 * property name through OnPropertyChanged. No setter reads or changes another property.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region Using Directives


    using FENROVAN.WinLABS.Entities;

    #endregion

    /// <summary>
    /// Inherits from EntityBase and overrides its Id with a private field; these accessors never
    /// call the base implementation.
    /// </summary>
    public class PrepareForSquadGridRow : EntityBase
    {
        #region Fields (17)

        private bool _averageManuallyVerified;
        /// <summary>
        /// _confirmedAverage is non-nullable, so a new row starts with 0 here, while
        /// _enteringAverage starts as null.
        /// </summary>
        private short _confirmedAverage;
        private string _bowlerName;
        private bool _averageVerified;
        private bool _memberVerified;
        private bool _membershipManuallyVerified;
        private int _entryNo;
        /// <summary>
        /// _enteringAvgSum is an int rather than a short, so a total of several short averages is
        /// not capped at short.MaxValue (32767).
        /// </summary>
        private int _enteringAvgSum;
        private long _id;
        private long _teamId;
        private long _rosterParticipantId;
        private long _personId;
        private long _teamParticipantId;
        private short? _enteringAverage;
        /// <summary>
        /// The display fields are nullable counterparts of EntryNo and StartingLane; they are
        /// stored independently and never derived from those values here.
        /// </summary>
        private int? _displayEntryNo;
        private short? _startingLane;
        private short? _displayStartingLane;

        #endregion Fields

        #region Properties (17)

        public override long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Defaults to 0 for a new row; nothing here keeps it in step with DisplayEntryNo.
        /// </summary>
        public int EntryNo
        {
            get
            {
                return _entryNo;
            }
            set
            {
                if (_entryNo == value)
                {
                    return;
                }

                _entryNo = value;
                OnPropertyChanged("EntryNo");
            }
        }

        /// <summary>
        /// Lifted equality on int? treats null to null as no change, while a change from 5 to null
        /// stores null and raises DisplayEntryNo.
        /// </summary>
        public int? DisplayEntryNo
        {
            get
            {
                return _displayEntryNo;
            }
            set
            {
                if (_displayEntryNo == value)
                {
                    return;
                }

                _displayEntryNo = value;
                OnPropertyChanged("DisplayEntryNo");
            }
        }

        /// <summary>
        /// Nullable, so a row can exist with no lane assigned; the guard treats two nulls as equal.
        /// </summary>
        public short? StartingLane
        {
            get
            {
                return _startingLane;
            }
            set
            {
                if (_startingLane == value)
                {
                    return;
                }

                _startingLane = value;
                OnPropertyChanged("StartingLane");
            }
        }

        public short? DisplayStartingLane
        {
            get
            {
                return _displayStartingLane;
            }
            set
            {
                if (_displayStartingLane == value)
                {
                    return;
                }

                _displayStartingLane = value;
                OnPropertyChanged("DisplayStartingLane");
            }
        }

        public string BowlerName
        {
            get
            {
                return _bowlerName;
            }
            set
            {
                if (_bowlerName == value)
                {
                    return;
                }

                _bowlerName = value;
                OnPropertyChanged("BowlerName");
            }
        }

        /// <summary>
        /// Null and a number compare unequal, so clearing the average and setting the first one
        /// both raise EnteringAverage.
        /// </summary>
        public short? EnteringAverage
        {
            get
            {
                return _enteringAverage;
            }
            set
            {
                if (_enteringAverage == value)
                {
                    return;
                }

                _enteringAverage = value;
                OnPropertyChanged("EnteringAverage");
            }
        }

        /// <summary>
        /// Setting 0 on a new row does nothing because the field already holds 0, so no
        /// notification is raised.
        /// </summary>
        public short ConfirmedAverage
        {
            get
            {
                return _confirmedAverage;
            }
            set
            {
                if (_confirmedAverage == value)
                {
                    return;
                }

                _confirmedAverage = value;
                OnPropertyChanged("ConfirmedAverage");
            }
        }

        /// <summary>
        /// AverageVerified and AverageManuallyVerified are separate flags; setting one never
        /// changes the other.
        /// </summary>
        public bool AverageVerified
        {
            get
            {
                return _averageVerified;
            }
            set
            {
                if (_averageVerified == value)
                {
                    return;
                }

                _averageVerified = value;
                OnPropertyChanged("AverageVerified");
            }
        }

        public bool MemberVerified
        {
            get
            {
                return _memberVerified;
            }
            set
            {
                if (_memberVerified == value)
                {
                    return;
                }

                _memberVerified = value;
                OnPropertyChanged("MemberVerified");
            }
        }

        /// <summary>
        /// Not recomputed from EnteringAverage; whatever fills the row must assign it.
        /// </summary>
        public int EnteringAvgSum
        {
            get
            {
                return _enteringAvgSum;
            }
            set
            {
                if (_enteringAvgSum == value)
                {
                    return;
                }

                _enteringAvgSum = value;
                OnPropertyChanged("EnteringAvgSum");
            }
        }

        /// <summary>
        /// TeamId, TeamParticipantId, RosterParticipantId and PesonId are plain long keys that
        /// default to 0; the row does not check them against each other.
        /// </summary>
        public long TeamId
        {
            get
            {
                return _teamId;
            }
            set
            {
                if (_teamId == value)
                {
                    return;
                }

                _teamId = value;
                OnPropertyChanged("TeamId");
            }
        }

        public long TeamParticipantId
        {
            get
            {
                return _teamParticipantId;
            }
            set
            {
                if (_teamParticipantId == value)
                {
                    return;
                }

                _teamParticipantId = value;
                OnPropertyChanged("TeamParticipantId");
            }
        }

        public long RosterParticipantId
        {
            get
            {
                return _rosterParticipantId;
            }
            set
            {
                if (_rosterParticipantId == value)
                {
                    return;
                }

                _rosterParticipantId = value;
                OnPropertyChanged("RosterParticipantId");
            }
        }

        /// <summary>
        /// Backed by _personId. The notification string PesonId matches the property name, which
        /// any binding by name depends on.
        /// </summary>
        public long PesonId
        {
            get
            {
                return _personId;
            }
            set
            {
                if (_personId == value)
                {
                    return;
                }

                _personId = value;
                OnPropertyChanged("PesonId");
            }
        }

        /// <summary>
        /// Like MemberVerified, a separate flag; the two are stored independently.
        /// </summary>
        public bool MembershipManuallyVerified
        {
            get
            {
                return _membershipManuallyVerified;
            }
            set
            {
                if (_membershipManuallyVerified == value)
                {
                    return;
                }

                _membershipManuallyVerified = value;
                OnPropertyChanged("MembershipManuallyVerified");
            }
        }

        /// <summary>
        /// As with the other flags, setting the same value again raises nothing.
        /// </summary>
        public bool AverageManuallyVerified
        {
            get
            {
                return _averageManuallyVerified;
            }
            set
            {
                if (_averageManuallyVerified == value)
                {
                    return;
                }

                _averageManuallyVerified = value;
                OnPropertyChanged("AverageManuallyVerified");
            }
        }

        #endregion Properties
    }
}
