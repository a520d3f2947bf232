/*
 * Holds one organized-bowling session record as a set of change-tracked data properties, plus a
 * few derived values and two helper calculations. The setters of the data properties, from Id
 * through IsYouth, each pass the property name, the old value and the new value to TrackChange.
 * Each then overwrites its field and raises OnPropertyChangedWithoutTrack, so the inherited
 * DatabaseEntity members see every edit in that order. The attributes on these properties are
 * metadata: they carry validation limits, transmittal codes, date handling and foreign-key links,
 * and the setters themselves check none of them. Derived members such as NameAndYear, LeagueType,
 * SeasonName and PriorAvgYear recompute from the stored fields on each read. Setting Parent copies
 * Name and OBType from the parent record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public class OBSession : DatabaseEntity, ITransmittable, IXmitChange, IBowlingYearSource, ISystemOfRecord, IYouthObject
    {
        private long _id;
        /// <summary>
        /// Id overrides the key declared on DatabaseEntity so that assigning it goes through the
        /// same tracking path as the other data properties. The Range bounds equal long's own
        /// limits, so validation rejects no value of the type.
        /// </summary>
        [XmitChange]
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0400", 15, 0, 1, 0, 1)]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange must run before the assignment, because it needs the value still
                // held in _id as the old value; if the field were written first, both arguments
                // would be equal. The same three steps, in the same order, repeat in every data
                // property setter below.
                TrackChange("Id", _id, value);
                _id = value;
                // The notification is raised only after _id holds the new value, so a listener
                // that reads Id back during the notification gets the updated key.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        private long _organizedBowlingId;
        [TransmittalCode("0403", 15, 0, 2, 0, 2)]
        [XmitChange]
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("OBSession$OrganizedBowlingOBSessions", "OBSession", "OrganizedBowlingId", "OrganizedBowling", "Id", false)]
        public long OrganizedBowlingId
        {
            get { return _organizedBowlingId; }
            set
            {
                TrackChange("OrganizedBowlingId", _organizedBowlingId, value);
                _organizedBowlingId = value;
                OnPropertyChangedWithoutTrack("OrganizedBowlingId");
            }
        }

        /// <summary>
        /// GameFormat holds the code that IsGameFormatPossible compares against a candidate
        /// format's Code; a null or empty value there makes every candidate acceptable.
        /// </summary>
        private string _gameFormat;
        [TransmittalCode("0448", 0, 0, 21, 0, 21)]
        [XmitChange]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public string GameFormat
        {
            get { return _gameFormat; }
            set
            {
                TrackChange("GameFormat", _gameFormat, value);
                _gameFormat = value;
                OnPropertyChangedWithoutTrack("GameFormat");
            }
        }

        private bool _active;
        [XmitChange]
        [TransmittalCode("0408", 0, 0, 9, 0, 9)]
        public bool Active
        {
            get { return _active; }
            set
            {
                TrackChange("Active", _active, value);
                _active = value;
                OnPropertyChangedWithoutTrack("Active");
            }
        }

        /// <summary>
        /// Nullable, so a missing sanction number is stored as null; the Range check lets null
        /// through and its bounds span all of int.
        /// </summary>
        private int? _sanctionNo;
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("0432", 0, 0, 23, 0, 23)]
        public int? SanctionNo
        {
            get { return _sanctionNo; }
            set
            {
                TrackChange("SanctionNo", _sanctionNo, value);
                _sanctionNo = value;
                OnPropertyChangedWithoutTrack("SanctionNo");
            }
        }

        private DateTime? _sanctionAppReceived;
        [SQLDate(true)]
        [TransmittalCode("0439", 8, 0, 27, 0, 27)]
        [XmitChange]
        public DateTime? SanctionAppReceived
        {
            get { return _sanctionAppReceived; }
            set
            {
                TrackChange("SanctionAppReceived", _sanctionAppReceived, value);
                _sanctionAppReceived = value;
                OnPropertyChangedWithoutTrack("SanctionAppReceived");
            }
        }

        private DateTime? _scheduleBegins;
        [XmitChange]
        [SQLDate(true)]
        [TransmittalCode("0414", 8, 0, 12, 0, 12)]
        public DateTime? ScheduleBegins
        {
            get { return _scheduleBegins; }
            set
            {
                TrackChange("ScheduleBegins", _scheduleBegins, value);
                _scheduleBegins = value;
                OnPropertyChangedWithoutTrack("ScheduleBegins");
            }
        }

        /// <summary>
        /// ScheduleBegins and ScheduleEnds are stored independently; this class checks no ordering
        /// between the two dates.
        /// </summary>
        private DateTime? _scheduleEnds;
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("0416", 8, 0, 13, 0, 13)]
        public DateTime? ScheduleEnds
        {
            get { return _scheduleEnds; }
            set
            {
                TrackChange("ScheduleEnds", _scheduleEnds, value);
                _scheduleEnds = value;
                OnPropertyChangedWithoutTrack("ScheduleEnds");
            }
        }

        private short? _bowlingYear;
        [XmitChange]
        [Range(1900, 2100, ErrorMessage = "Please enter a value between {0} and {1}")]
        [TransmittalCode("0410", 4, 0, 10, 0, 10)]
        public short? BowlingYear
        {
            get { return _bowlingYear; }
            set
            {
                TrackChange("BowlingYear", _bowlingYear, value);
                _bowlingYear = value;
                OnPropertyChangedWithoutTrack("BowlingYear");
            }
        }

        private string _season;
        [XmitChange]
        [TransmittalCode("0412", 0, 0, 11, 0, 11)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string Season
        {
            get { return _season; }
            set
            {
                TrackChange("Season", _season, value);
                _season = value;
                OnPropertyChangedWithoutTrack("Season");
            }
        }

        private bool _currentSeason;
        [XmitChange]
        [TransmittalCode("0413", 0, 0, 29, 0, 29)]
        public bool CurrentSeason
        {
            get { return _currentSeason; }
            set
            {
                TrackChange("CurrentSeason", _currentSeason, value);
                _currentSeason = value;
                OnPropertyChangedWithoutTrack("CurrentSeason");
            }
        }

        private string _yearbookAbbrev;
        [XmitChange]
        [TransmittalCode("0406", 0, 0, 8, 0, 8)]
        [StringLength(3, ErrorMessage = "Max Length is 3")]
        public string YearbookAbbrev
        {
            get { return _yearbookAbbrev; }
            set
            {
                TrackChange("YearbookAbbrev", _yearbookAbbrev, value);
                _yearbookAbbrev = value;
                OnPropertyChangedWithoutTrack("YearbookAbbrev");
            }
        }

        private float? _bondingAmount;
        [TransmittalCode("0438", 11, 0, 26, 0, 26)]
        [XmitChange]
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? BondingAmount
        {
            get { return _bondingAmount; }
            set
            {
                TrackChange("BondingAmount", _bondingAmount, value);
                _bondingAmount = value;
                OnPropertyChangedWithoutTrack("BondingAmount");
            }
        }

        /// <summary>
        /// Kept as its own flag: setting it does not change Active, and setting Active does not
        /// change it.
        /// </summary>
        private bool _doNotTransmitAsActive;
        [TransmittalCode("0463", 0, 0, 35, 0, 35)]
        [XmitChange]
        public bool DoNotTransmitAsActive
        {
            get { return _doNotTransmitAsActive; }
            set
            {
                TrackChange("DoNotTransmitAsActive", _doNotTransmitAsActive, value);
                _doNotTransmitAsActive = value;
                OnPropertyChangedWithoutTrack("DoNotTransmitAsActive");
            }
        }

        private bool _traveling;
        [TransmittalCode("0446", 0, 0, 3, 0, 3)]
        [XmitChange]
        public bool Traveling
        {
            get { return _traveling; }
            set
            {
                TrackChange("Traveling", _traveling, value);
                _traveling = value;
                OnPropertyChangedWithoutTrack("Traveling");
            }
        }

        private long? _centerId;
        [XmitChange]
        [ForeignKey("OBSession$CenterOBSessions", "OBSession", "CenterId", "Center", "Id", true)]
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0402", 15, 0, 5, 0, 5)]
        public long? CenterId
        {
            get { return _centerId; }
            set
            {
                TrackChange("CenterId", _centerId, value);
                _centerId = value;
                OnPropertyChangedWithoutTrack("CenterId");
            }
        }

        private short? _weeksBowls;
        [TransmittalCode("0436", 5, 0, 25, 0, 25)]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        public short? WeeksBowls
        {
            get { return _weeksBowls; }
            set
            {
                TrackChange("WeeksBowls", _weeksBowls, value);
                _weeksBowls = value;
                OnPropertyChangedWithoutTrack("WeeksBowls");
            }
        }

        private string _dOWBowls;
        [TransmittalCode("0418", 0, 0, 14, 0, 14)]
        [XmitChange]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string DOWBowls
        {
            get { return _dOWBowls; }
            set
            {
                TrackChange("DOWBowls", _dOWBowls, value);
                _dOWBowls = value;
                OnPropertyChangedWithoutTrack("DOWBowls");
            }
        }

        private string _timeBowls;
        /// <summary>
        /// Kept as text of up to eight characters; nothing in this class parses it as a time.
        /// </summary>
        [TransmittalCode("0420", 0, 0, 15, 0, 15)]
        [XmitChange]
        [StringLength(8, ErrorMessage = "Max Length is 8")]

        public string TimeBowls
        {
            get { return _timeBowls; }
            set
            {
                TrackChange("TimeBowls", _timeBowls, value);
                _timeBowls = value;
                OnPropertyChangedWithoutTrack("TimeBowls");
            }
        }

        private short? _teams;
        [TransmittalCode("0422", 5, 0, 16, 0, 16)]
        [XmitChange]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? Teams
        {
            get { return _teams; }
            set
            {
                TrackChange("Teams", _teams, value);
                _teams = value;
                OnPropertyChangedWithoutTrack("Teams");
            }
        }

        private short? _bowlersPerTeam;
        [TransmittalCode("0424", 5, 0, 17, 0, 17)]
        [XmitChange]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? BowlersPerTeam
        {
            get { return _bowlersPerTeam; }
            set
            {
                TrackChange("BowlersPerTeam", _bowlersPerTeam, value);
                _bowlersPerTeam = value;
                OnPropertyChangedWithoutTrack("BowlersPerTeam");
            }
        }

        private string _mixType;
        [TransmittalCode("0428", 0, 0, 20, 0, 20)]
        [XmitChange]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string MixType
        {
            get { return _mixType; }
            set
            {
                TrackChange("MixType", _mixType, value);
                _mixType = value;
                OnPropertyChangedWithoutTrack("MixType");
            }
        }

        private short? _aBCStrength;
        [TransmittalCode("0440", 5, 0, 28, 0, 28)]
        [XmitChange]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? ABCStrength
        {
            get { return _aBCStrength; }
            set
            {
                TrackChange("ABCStrength", _aBCStrength, value);
                _aBCStrength = value;
                OnPropertyChangedWithoutTrack("ABCStrength");
            }
        }

        private bool _seniors;
        [XmitChange]
        [TransmittalCode("0430", 0, 0, 22, 0, 22)]
        public bool Seniors
        {
            get { return _seniors; }
            set
            {
                TrackChange("Seniors", _seniors, value);
                _seniors = value;
                OnPropertyChangedWithoutTrack("Seniors");
            }
        }

        private bool _computerizedRecords;
        [TransmittalCode("0426", 0, 0, 18, 0, 18)]
        [XmitChange]
        public bool ComputerizedRecords
        {
            get { return _computerizedRecords; }
            set
            {
                TrackChange("ComputerizedRecords", _computerizedRecords, value);
                _computerizedRecords = value;
                OnPropertyChangedWithoutTrack("ComputerizedRecords");
            }
        }

        /// <summary>
        /// Like BondingAmount, this amount is a float, which keeps only about seven significant
        /// decimal digits.
        /// </summary>
        private float? _accountBalance;
        [XmitChange]
        [TransmittalCode("0434", 11, 0, 24, 0, 24)]
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? AccountBalance
        {
            get { return _accountBalance; }
            set
            {
                TrackChange("AccountBalance", _accountBalance, value);
                _accountBalance = value;
                OnPropertyChangedWithoutTrack("AccountBalance");
            }
        }

        private bool _leagueKitSentFlag;
        [XmitChange]
        [TransmittalCode("0464", 0, 0, 36, 0, 36)]
        public bool LeagueKitSentFlag
        {
            get { return _leagueKitSentFlag; }
            set
            {
                TrackChange("LeagueKitSentFlag", _leagueKitSentFlag, value);
                _leagueKitSentFlag = value;
                OnPropertyChangedWithoutTrack("LeagueKitSentFlag");
            }
        }

        private bool _sanctionCertificatePrinted;
        [TransmittalCode("0465", 0, 0, 37, 0, 37)]
        [XmitChange]
        public bool SanctionCertificatePrinted
        {
            get { return _sanctionCertificatePrinted; }
            set
            {
                TrackChange("SanctionCertificatePrinted", _sanctionCertificatePrinted, value);
                _sanctionCertificatePrinted = value;
                OnPropertyChangedWithoutTrack("SanctionCertificatePrinted");
            }
        }

        private bool _rosterChangeFlag;
        [TransmittalCode("0466", 0, 0, 38, 0, 38)]
        [XmitChange]
        public bool RosterChangeFlag
        {
            get { return _rosterChangeFlag; }
            set
            {
                TrackChange("RosterChangeFlag", _rosterChangeFlag, value);
                _rosterChangeFlag = value;
                OnPropertyChangedWithoutTrack("RosterChangeFlag");
            }
        }

        private bool _statementChangeFlag;
        [TransmittalCode("0467", 0, 0, 39, 0, 39)]
        [XmitChange]
        public bool StatementChangeFlag
        {
            get { return _statementChangeFlag; }
            set
            {
                TrackChange("StatementChangeFlag", _statementChangeFlag, value);
                _statementChangeFlag = value;
                OnPropertyChangedWithoutTrack("StatementChangeFlag");
            }
        }

        private bool _folderLabelPrinted;
        [XmitChange]
        [TransmittalCode("0468", 0, 0, 40, 0, 40)]
        public bool FolderLabelPrinted
        {
            get { return _folderLabelPrinted; }
            set
            {
                TrackChange("FolderLabelPrinted", _folderLabelPrinted, value);
                _folderLabelPrinted = value;
                OnPropertyChangedWithoutTrack("FolderLabelPrinted");
            }
        }

        private DateTime? _reservationDeadline;
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("0450", 8, 0, 31, 0, 31)]
        public DateTime? ReservationDeadline
        {
            get { return _reservationDeadline; }
            set
            {
                TrackChange("ReservationDeadline", _reservationDeadline, value);
                _reservationDeadline = value;
                OnPropertyChangedWithoutTrack("ReservationDeadline");
            }
        }

        private DateTime? _closeOfEntries;
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("0452", 8, 0, 32, 0, 32)]
        public DateTime? CloseOfEntries
        {
            get { return _closeOfEntries; }
            set
            {
                TrackChange("CloseOfEntries", _closeOfEntries, value);
                _closeOfEntries = value;
                OnPropertyChangedWithoutTrack("CloseOfEntries");
            }
        }

        private string _avgAggregationMethod;
        [TransmittalCode("0469", 0, 0, 41, 0, 41)]
        [XmitChange]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string AvgAggregationMethod
        {
            get { return _avgAggregationMethod; }
            set
            {
                TrackChange("AvgAggregationMethod", _avgAggregationMethod, value);
                _avgAggregationMethod = value;
                OnPropertyChangedWithoutTrack("AvgAggregationMethod");
            }
        }

        /// <summary>
        /// PriorAvgYear below is derived from this value; null and 0 both lead it to return 0.
        /// </summary>
        private short? _currentAvgYear;
        [XmitChange]
        [TransmittalCode("0470", 0, 0, 42, 0, 42)]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? CurrentAvgYear
        {
            get { return _currentAvgYear; }
            set
            {
                TrackChange("CurrentAvgYear", _currentAvgYear, value);
                _currentAvgYear = value;
                OnPropertyChangedWithoutTrack("CurrentAvgYear");
            }
        }

        private string _avgYearPriority;
        [XmitChange]
        [TransmittalCode("0471", 0, 0, 43, 0, 43)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string AvgYearPriority
        {
            get { return _avgYearPriority; }
            set
            {
                TrackChange("AvgYearPriority", _avgYearPriority, value);
                _avgYearPriority = value;
                OnPropertyChangedWithoutTrack("AvgYearPriority");
            }
        }

        private short? _estAvgMinGames;
        [XmitChange]
        [TransmittalCode("0472", 5, 0, 44, 0, 44)]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? EstAvgMinGames
        {
            get { return _estAvgMinGames; }
            set
            {
                TrackChange("EstAvgMinGames", _estAvgMinGames, value);
                _estAvgMinGames = value;
                OnPropertyChangedWithoutTrack("EstAvgMinGames");
            }
        }

        private string _estAvgSeasons;
        [TransmittalCode("0473", 0, 0, 45, 0, 45)]
        [XmitChange]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string EstAvgSeasons
        {
            get { return _estAvgSeasons; }
            set
            {
                TrackChange("EstAvgSeasons", _estAvgSeasons, value);
                _estAvgSeasons = value;
                OnPropertyChangedWithoutTrack("EstAvgSeasons");
            }
        }

        private short? _minimumReratePoints;
        [TransmittalCode("0474", 5, 0, 46, 0, 46)]
        [XmitChange]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? MinimumReratePoints
        {
            get { return _minimumReratePoints; }
            set
            {
                TrackChange("MinimumReratePoints", _minimumReratePoints, value);
                _minimumReratePoints = value;
                OnPropertyChangedWithoutTrack("MinimumReratePoints");
            }
        }

        private bool _rerateUsingCurrentLeagueAvgs;
        [TransmittalCode("0475", 0, 0, 47, 0, 47)]
        [XmitChange]
        public bool RerateUsingCurrentLeagueAvgs
        {
            get { return _rerateUsingCurrentLeagueAvgs; }
            set
            {
                TrackChange("RerateUsingCurrentLeagueAvgs", _rerateUsingCurrentLeagueAvgs, value);
                _rerateUsingCurrentLeagueAvgs = value;
                OnPropertyChangedWithoutTrack("RerateUsingCurrentLeagueAvgs");
            }
        }

        private bool _rerateUsingPriorLeagueAvgs;
        [XmitChange]
        [TransmittalCode("0476", 0, 0, 48, 0, 48)]
        public bool RerateUsingPriorLeagueAvgs
        {
            get { return _rerateUsingPriorLeagueAvgs; }
            set
            {
                TrackChange("RerateUsingPriorLeagueAvgs", _rerateUsingPriorLeagueAvgs, value);
                _rerateUsingPriorLeagueAvgs = value;
                OnPropertyChangedWithoutTrack("RerateUsingPriorLeagueAvgs");
            }
        }

        private bool _rerateUsingCurrentTrnAvgs;
        [TransmittalCode("0477", 0, 0, 49, 0, 49)]
        [XmitChange]
        public bool RerateUsingCurrentTrnAvgs
        {
            get { return _rerateUsingCurrentTrnAvgs; }
            set
            {
                TrackChange("RerateUsingCurrentTrnAvgs", _rerateUsingCurrentTrnAvgs, value);
                _rerateUsingCurrentTrnAvgs = value;
                OnPropertyChangedWithoutTrack("RerateUsingCurrentTrnAvgs");
            }
        }

        /// <summary>
        /// This property, ReplicationLock, Transmitted and IsYouth carry neither XmitChange nor
        /// TransmittalCode, unlike the data properties above, yet their setters still call
        /// TrackChange.
        /// </summary>
        private bool _xmitChangeFlag;
        public bool XmitChangeFlag
        {
            get { return _xmitChangeFlag; }
            set
            {
                TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        private bool _replicationLock;
        public bool ReplicationLock
        {
            get { return _replicationLock; }
            set
            {
                TrackChange("ReplicationLock", _replicationLock, value);
                _replicationLock = value;
                OnPropertyChangedWithoutTrack("ReplicationLock");
            }
        }

        private DateTime? _ageAsOf;
        [XmitChange]
        [TransmittalCode("0478", 8, 0, 50, 0, 50)]
        [SQLDate(true)]
        public DateTime? AgeAsOf
        {
            get { return _ageAsOf; }
            set
            {
                TrackChange("AgeAsOf", _ageAsOf, value);
                _ageAsOf = value;
                OnPropertyChangedWithoutTrack("AgeAsOf");
            }
        }

        private string _confirmationNote;
        [XmitChange]
        [TransmittalCode("0479", 0, 0, 51, 0, 51)]
        public string ConfirmationNote
        {
            get { return _confirmationNote; }
            set
            {
                TrackChange("ConfirmationNote", _confirmationNote, value);
                _confirmationNote = value;
                OnPropertyChangedWithoutTrack("ConfirmationNote");
            }
        }

        private bool _transmitted;
        public bool Transmitted
        {
            get { return _transmitted; }
            set
            {
                TrackChange("Transmitted", _transmitted, value);
                _transmitted = value;
                OnPropertyChangedWithoutTrack("Transmitted");
            }
        }

        private bool _hidden;
        [TransmittalCode("0455", 0, 0, 30, 0, 30)]
        [XmitChange]
        public bool Hidden
        {
            get { return _hidden; }
            set
            {
                TrackChange("Hidden", _hidden, value);
                _hidden = value;
                OnPropertyChangedWithoutTrack("Hidden");
            }
        }

        private bool _managed;
        [XmitChange]
        [TransmittalCode("0460", 0, 0, 4, 0, 4)]
        public bool Managed
        {
            get { return _managed; }
            set
            {
                TrackChange("Managed", _managed, value);
                _managed = value;
                OnPropertyChangedWithoutTrack("Managed");
            }
        }

        private long _systemOfRecordKey;
        [TransmittalCode("0462", 15, 0, 34, 0, 34)]
        [XmitChange]
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long SystemOfRecordKey
        {
            get { return _systemOfRecordKey; }
            set
            {
                TrackChange("SystemOfRecordKey", _systemOfRecordKey, value);
                _systemOfRecordKey = value;
                OnPropertyChangedWithoutTrack("SystemOfRecordKey");
            }
        }

        private short _systemOfRecordId;

        [TransmittalCode("0461", 15, 0, 33, 0, 33)]
        [XmitChange]
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short SystemOfRecordId
        {
            get { return _systemOfRecordId; }
            set
            {
                TrackChange("SystemOfRecordId", _systemOfRecordId, value);
                _systemOfRecordId = value;
                OnPropertyChangedWithoutTrack("SystemOfRecordId");
            }
        }

        private bool _scholarship;
        [XmitChange]
        [TransmittalCode("0480", 0, 0, 19, 0, 19)]
        public bool Scholarship
        {
            get { return _scholarship; }
            set
            {
                TrackChange("Scholarship", _scholarship, value);
                _scholarship = value;
                OnPropertyChangedWithoutTrack("Scholarship");
            }
        }

        /// <summary>
        /// IsGameFormatPossible compares the lane conditions held by GameFormat lookups and does
        /// not read this value.
        /// </summary>
        private int? _laneConditions;
        [XmitChange]
        [TransmittalCode("0481", 0, 0, 52, 0, 52)]
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? LaneConditions
        {
            get { return _laneConditions; }
            set
            {
                TrackChange("LaneConditions", _laneConditions, value);
                _laneConditions = value;
                OnPropertyChangedWithoutTrack("LaneConditions");
            }
        }

        private bool _isYouth;
        public bool IsYouth
        {
            get { return _isYouth; }
            set
            {
                TrackChange("IsYouth", _isYouth, value);
                _isYouth = value;
                OnPropertyChangedWithoutTrack("IsYouth");
            }
        }

        /// <summary>
        /// Computed on every read by passing the whole session to BowlingYearCreator. It is
        /// separate from the settable CombinedBowlingYear below, which nothing in this class
        /// assigns.
        /// </summary>
        public string CombinedBowlingYears
        {
            get
            {
                return BowlingYearCreator.GetCombinedBowlingYear(this);
            }
        }

        /// <summary>
        /// A plain auto-property with no tracking or notification. It is not linked to Parent, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public OrganizedBowling OrganizedBowling { get; set; }

        /// <summary>
        /// These three have no TrackChange call or notification, so edits to them are not reported
        /// the way the data properties' edits are. The Parent setter writes Name and OBType.
        /// </summary>
        public string Name { get; set; }
        public string OBType { get; set; }
        public string CombinedBowlingYear { get; set; }

        private string _nameAndYear;
        /// <summary>
        /// Rebuilt from Name and BowlingYear on every read and written back to _nameAndYear, so a
        /// value stored through the setter is replaced by the next get. A null Name becomes "" and
        /// a null BowlingYear leaves the year empty. With both null the result is a single space;
        /// with Name "Open" and no year it is "Open " with a trailing space.
        /// </summary>
        public string NameAndYear
        {
            get
            {
                var name = Name??"";
                var year = "";
                if (BowlingYear != null)
                {
                    // Only the short value is passed here, whereas CombinedBowlingYears hands the
                    // whole session to the same helper.
                    year = BowlingYearCreator.GetCombinedBowlingYear(BowlingYear.Value);
                }
                _nameAndYear = name + " " + year;
                return _nameAndYear;
            }
            set { _nameAndYear = value; }
        }

        public LeagueMixTypes LeagueType
        {
            get
            {
                // The getter looks up the LeagueMixTypes choice that matches the stored MixType
                // code on each read. The setter stores only the chosen value's Code, through
                // MixType, so the change is tracked there.
                return Choice.Get<LeagueMixTypes>(this.MixType);
            }
            set { MixType=value.Code;}
        }

        public string SeasonName
        {
            get
            {
                // Null and empty Season both return an empty string without any lookup. Any other
                // code goes through Choice.Get, and the Name of the result is returned.
                if (!String.IsNullOrEmpty(Season))
                {
                    var leagueSeason = Choice.Get<LeagueSeasons>(Season);
                    return leagueSeason.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public short PriorAvgYear
        {
            get
            {
                // Null and 0 both give 0. Otherwise one is subtracted, so a CurrentAvgYear of 12
                // gives 11. The subtraction is done in int and cast back to short, so in the
                // default unchecked context a stored Int16.MinValue would come out as 32767.
                if (CurrentAvgYear == null || CurrentAvgYear == 0)
                {
                    return 0;

                }
                else
                {
                    return (short) (CurrentAvgYear.Value - 1);

                }
            }
        }

        private OrganizedBowling _parent;
        public OrganizedBowling Parent
        {
            get { return _parent; }
            set
            {
                // The reference is stored first. Only a non-null parent copies Name and rebuilds
                // OBType, so assigning null keeps whatever Name and OBType were copied earlier.
                // None of these writes calls TrackChange or raises a notification.
                _parent = value;
                if (_parent != null)
                {
                    Name = _parent.Name;
                    // The parent's OBType code is read as an OBSessionTypes choice and turned back
                    // into a code string with Choice.GetCode before it is stored on this session.
                    var obst = Choice.Get<OBSessionTypes>(_parent.OBType);
                    OBType = Choice.GetCode(obst);
                }
            }
        }

        /// <summary>
        /// Decides whether this session's stored game format is compatible with a candidate format,
        /// returning at the first rule that settles the answer. The cheap cases come first: an
        /// unset stored format, or an identical code, accepts the candidate without any lookup.
        /// </summary>
        public bool IsGameFormatPossible(GameFormat gameFormatToCheck)
        {
            if (String.IsNullOrEmpty(GameFormat))
                return true;

            if (GameFormat == gameFormatToCheck.Code)
                return true;

            // The type name is written out in full because, inside this class, the simple name
            // GameFormat binds to the string property, which has no Get method. By this point the
            // stored code is known to be non-empty and different from the candidate's code.
            GameFormat format = FENROVAN.WinLABS.Entities.GameFormat.Get(this.GameFormat);

            // Past the code checks, a different player count rejects the candidate. For example, a
            // stored format with 1 player per game rejects a candidate with 2.
            if (format.PlayersPerGame != gameFormatToCheck.PlayersPerGame)
                return false;

            // Only the candidate's scoring method is checked here, against the AmericanTenPin
            // format's method; the stored format's scoring method is not compared.
            if (gameFormatToCheck.ScoringMethod != FENROVAN.WinLABS.Entities.GameFormat.AmericanTenPin.ScoringMethod)
            {
                return false;
            }

            // This rule works in one direction only: a Sport candidate needs a Sport stored
            // format, while a non-Sport candidate is accepted whatever the stored format's lane
            // conditions are.
            if (gameFormatToCheck.LaneConditionsChoice == AchievementLaneConditions.Sport)
            {
                if (format.LaneConditionsChoice != AchievementLaneConditions.Sport)
                    return false;
            }

            // Also one-directional: a candidate that allows open bowling needs a stored format
            // that allows it too, but a stored format that allows open bowling still accepts a
            // candidate that does not.
            if (gameFormatToCheck.AllowsOpenBowling && !format.AllowsOpenBowling)
            {
                return false;
            }

            // Reached only when the player counts match, the candidate uses the AmericanTenPin
            // scoring method, and both one-way restrictions above are satisfied.
            return true;
        }

        /// <summary>
        /// Reads no instance state; the result depends only on the two arguments and is returned as
        /// text, not as a number.
        /// </summary>
        public string sMake4DigitYear(int iFirstPossibleYear,int i2DigitYear)
        //'Translate a two-digit year into four-digit, based on iFirstPossibleYear (00-99).
        {
	        string sMake4DigitYear;

	        // A zero first-possible year short-circuits to an empty string, so callers must handle
	        // "" as well as digit strings.
	        if(iFirstPossibleYear==0) {sMake4DigitYear = "";}
	        else {

		        // Values above 99 are cut to their last two digits, so 2049 becomes 49; negative
		        // values are left as they are.
		        if(i2DigitYear>99) {i2DigitYear = i2DigitYear%100;}

		        int iCentury;
                // A two-digit year below the last two digits of the first possible year belongs to
                // the next century. With iFirstPossibleYear 1950, a year of 49 is below 50, giving
                // century 19 + 1 = 20 and "2049". A year of 50 is not below 50, so it stays in
                // century 19 and gives "1950".
                if (i2DigitYear < iFirstPossibleYear % 100)
			        //'another century
			        iCentury = iFirstPossibleYear/100 + 1;
		        else
			        iCentury = iFirstPossibleYear/100;
		        // The int is formatted directly, with no zero padding added; the century term
		        // supplies the leading digits, so century 20 with a year of 5 gives "2005".
		        sMake4DigitYear = string.Format("{0}",iCentury*100 + i2DigitYear);
	        }
	        return sMake4DigitYear;
        }
    }
}
