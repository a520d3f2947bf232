/*
 * Holds one bowler's average for a bowling year and season, linked to a person and optionally to a
 * session. Every stored property follows one write pattern: TrackChange receives the property name
 * with the old and new values, the backing field is assigned, and then
 * OnPropertyChangedWithoutTrack raises notification for that name. Attributes on each property
 * carry validation limits, foreign-key links and a TransmittalCode entry giving a code, field
 * type, width and sequence positions. A few computed or untracked members at the end build on the
 * stored values.
 */
namespace FENROVAN.WinLABS.Entities
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel.DataAnnotations;
	using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities.Attributes;

	[XmitChangeErroMessage("Averages with untransmitted changes cannot be deleted.")]
	public class BowlerAverage : DatabaseEntity, ITransmittable, IXmitChange, IBowlingYearSource, ISystemOfRecord, IYouthObject, IPersonRelation
    {
        /// <summary>
        /// Each backing field is read and written only through its matching property, so every
        /// change passes through TrackChange; assigning a field directly would skip change tracking
        /// and notification.
        /// </summary>
        private long _id;
        private long _personId;
        private short? _bowlingYear;
        private string _season;
        private int? _pins;
        private short _games;
        private short _average;
        private string _hand;
        private string _voidedBy;
        private string _reason;
        private bool _transmitted;
        private bool _xmitChangeFlag;
        private bool _isVoided;
        private long? _oBSessionId;
        private string _gameFormat;
        private string _oBSessionName;
        private int? _oBSessionSanctionNo;
        private bool _doNotAllowUpdates;
        private short? _enteredByNationalId;
        private long _systemOfRecordKey;
        private short _systemOfRecordId;
        private bool _isYouth;

        /// <summary>
        /// On every TransmittalCode here LayoutSequence, DataSequence and RelativeYearPosition are
        /// equal, but they do not follow declaration order: Id is 1, OBSessionId is 2, GameFormat
        /// is 12 and SystemOfRecordId is 18. Renumbering one property means checking the rest for
        /// gaps or duplicates.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue,long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0600", TransmittalType.N, 15, LayoutSequence = 1, DataSequence = 1, RelativeYearPosition = 1)]
		public override long Id
		{
			get { return _id; }
			// TrackChange must run before the assignment so it still receives the old value in
			// _id; swapping the two statements would record the new value as both old and new.
			set { TrackChange("Id", _id, value); _id = value; OnPropertyChangedWithoutTrack("Id"); }
        }
        [ForeignKey("BowlerAverage$PersonBowlerAverages", "BowlerAverage", "PersonId", "Person", "Id", false)]
        [TransmittalCode("0604", TransmittalType.N, 15, LayoutSequence = 3, DataSequence = 3, RelativeYearPosition = 3)]
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long PersonId
		{
			get { return _personId; }
			set { TrackChange("PersonId", _personId, value); _personId = value; OnPropertyChangedWithoutTrack("PersonId"); }
        }
        /// <summary>
        /// Range only checks 1900 to 2100 when a value is present; a null year passes
        /// DataAnnotations Range validation.
        /// </summary>
        [XmitChange]
        [Range(1900, 2100, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0606", TransmittalType.I, 4, LayoutSequence = 4, DataSequence = 4, RelativeYearPosition = 4)]
		public short? BowlingYear
		{
			get { return _bowlingYear; }
            set { TrackChange("BowlingYear", _bowlingYear, value); _bowlingYear = value; OnPropertyChangedWithoutTrack("BowlingYear"); }
        }
        /// <summary>
        /// The one-character StringLength matches the transmittal width of 1, so a longer season
        /// code fails validation before it can overflow the field.
        /// </summary>
        [XmitChange]
        [TransmittalCode("0608", TransmittalType.A, 1, LayoutSequence = 5, DataSequence = 5, RelativeYearPosition = 5)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
		public string Season
		{
			get { return _season; }
            set { TrackChange("Season", _season, value); _season = value; OnPropertyChangedWithoutTrack("Season"); }
        }
        /// <summary>
        /// Pins is nullable while Games and Average are not, so a record can have a games count and
        /// average with no pin total.
        /// </summary>
        [XmitChange]
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0610", TransmittalType.N, 7, LayoutSequence = 6, DataSequence = 6, RelativeYearPosition = 6)]
		public int? Pins
		{
			get { return _pins; }
            set { TrackChange("Pins", _pins, value); _pins = value; OnPropertyChangedWithoutTrack("Pins"); }
        }
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0612", TransmittalType.N, 5, LayoutSequence = 7, DataSequence = 7, RelativeYearPosition = 7)]
		public short Games
		{
			get { return _games; }
            set { TrackChange("Games", _games, value); _games = value; OnPropertyChangedWithoutTrack("Games"); }
        }
        /// <summary>
        /// Average is stored as given; nothing in this class derives it from Pins and Games, so
        /// changing either of those does not update it.
        /// </summary>
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0614", TransmittalType.N, 5, LayoutSequence = 8, DataSequence = 8, RelativeYearPosition = 8)]
		public short Average
		{
			get { return _average; }
            set { TrackChange("Average", _average, value); _average = value; OnPropertyChangedWithoutTrack("Average"); }
        }
        /// <summary>
        /// The StringLength of 1 matches the transmittal width of 1.
        /// </summary>
        [XmitChange]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        [TransmittalCode("0616", TransmittalType.N, 1, LayoutSequence = 9, DataSequence = 9, RelativeYearPosition = 9)]
		public string Hand
		{
			get { return _hand; }
            set { TrackChange("Hand", _hand, value); _hand = value; OnPropertyChangedWithoutTrack("Hand"); }
        }
        /// <summary>
        /// The 30-character limit on VoidedBy, like the one on Reason, equals its transmittal
        /// width.
        /// </summary>
        [XmitChange]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        [TransmittalCode("0618", TransmittalType.A, 30, LayoutSequence = 10, DataSequence = 10, RelativeYearPosition = 10)]
		public string VoidedBy
		{
			get { return _voidedBy; }
            set { TrackChange("VoidedBy", _voidedBy, value); _voidedBy = value; OnPropertyChangedWithoutTrack("VoidedBy"); }
        }
        [XmitChange]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        [TransmittalCode("0620", TransmittalType.A, 30, LayoutSequence = 11, DataSequence = 11, RelativeYearPosition = 11)]
		public string Reason
		{
			get { return _reason; }
            set { TrackChange("Reason", _reason, value); _reason = value; OnPropertyChangedWithoutTrack("Reason"); }
        }

		/// <summary>
		/// Transmitted and XmitChangeFlag carry no XmitChange or TransmittalCode attribute, so they
		/// are not part of the transmitted layout, yet their changes are still tracked like any
		/// other property.
		/// </summary>
		public bool Transmitted
		{
			get { return _transmitted; }
            set { TrackChange("Transmitted", _transmitted, value); _transmitted = value; OnPropertyChangedWithoutTrack("Transmitted"); }
        }

		public bool XmitChangeFlag
		{
            get { return _xmitChangeFlag; }
            set { TrackChange("XmitChangeFlag", _xmitChangeFlag, value); _xmitChangeFlag = value; OnPropertyChangedWithoutTrack("XmitChangeFlag"); }
        }
        /// <summary>
        /// The bool is described as a numeric field of width 1.
        /// </summary>
        [XmitChange]
        [TransmittalCode("0622", TransmittalType.N, 1, LayoutSequence = 13, DataSequence = 13, RelativeYearPosition = 13)]
		public bool IsVoided
		{
			get { return _isVoided; }
            set { TrackChange("IsVoided", _isVoided, value); _isVoided = value; OnPropertyChangedWithoutTrack("IsVoided"); }
        }
        /// <summary>
        /// OBSessionId is the one nullable foreign key here, and its last ForeignKey argument is
        /// true where PersonId passes false. A null value is what IsHistorical tests for.
        /// </summary>
        [XmitChange]
        [ForeignKey("BowlerAverage$OBSession", "BowlerAverage", "OBSessionId", "OBSession", "Id", true)]
        [TransmittalCode("0602", TransmittalType.N, 15, LayoutSequence = 2, DataSequence = 2, RelativeYearPosition = 2)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? OBSessionId
		{
			get { return _oBSessionId; }
            set { TrackChange("OBSessionId", _oBSessionId, value); _oBSessionId = value; OnPropertyChangedWithoutTrack("OBSessionId"); }
        }
        /// <summary>
        /// Code 0621 sits between Reason (0620) and IsVoided (0622), but its sequence position is
        /// 12, before IsVoided at 13.
        /// </summary>
        [XmitChange]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        [TransmittalCode("0621", TransmittalType.N, 2, LayoutSequence = 12, DataSequence = 12, RelativeYearPosition = 12)]
		public string GameFormat
		{
			get { return _gameFormat; }
            set { TrackChange("GameFormat", _gameFormat, value); _gameFormat = value; OnPropertyChangedWithoutTrack("GameFormat"); }
        }
        [XmitChange]
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        [TransmittalCode("0626", TransmittalType.A, 50, LayoutSequence = 15, DataSequence = 15, RelativeYearPosition = 15)]
		public string OBSessionName
		{
			get { return _oBSessionName; }
            set { TrackChange("OBSessionName", _oBSessionName, value); _oBSessionName = value; OnPropertyChangedWithoutTrack("OBSessionName"); }
        }
        [XmitChange]
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0628", TransmittalType.I, 10, LayoutSequence = 16, DataSequence = 16, RelativeYearPosition = 16)]
		public int? OBSessionSanctionNo
		{
			get { return _oBSessionSanctionNo; }
            set { TrackChange("OBSessionSanctionNo", _oBSessionSanctionNo, value); _oBSessionSanctionNo = value; OnPropertyChangedWithoutTrack("OBSessionSanctionNo"); }
        }
        [XmitChange]
        [TransmittalCode("0624", TransmittalType.N, 1, LayoutSequence = 14, DataSequence = 14, RelativeYearPosition = 14)]
		public bool DoNotAllowUpdates
		{
			get { return _doNotAllowUpdates; }
            set { TrackChange("DoNotAllowUpdates", _doNotAllowUpdates, value); _doNotAllowUpdates = value; OnPropertyChangedWithoutTrack("DoNotAllowUpdates"); }
        }
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0630", TransmittalType.N, 5, LayoutSequence = 17, DataSequence = 17, RelativeYearPosition = 17)]
		public short? EnteredByNationalId
		{
			get { return _enteredByNationalId; }
            set { TrackChange("EnteredByNationalId", _enteredByNationalId, value); _enteredByNationalId = value; OnPropertyChangedWithoutTrack("EnteredByNationalId"); }
        }
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0634", TransmittalType.N, 15, LayoutSequence = 19, DataSequence = 19, RelativeYearPosition = 19)]
		public long SystemOfRecordKey
		{
			get { return _systemOfRecordKey; }
            set { TrackChange("SystemOfRecordKey", _systemOfRecordKey, value); _systemOfRecordKey = value; OnPropertyChangedWithoutTrack("SystemOfRecordKey"); }
        }
        /// <summary>
        /// SystemOfRecordId has code 0632 and sequence 18, ahead of SystemOfRecordKey at 0634 and
        /// 19, although it is declared after it. Its short value is given a transmittal width of
        /// 15.
        /// </summary>
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("0632", TransmittalType.N, 15, LayoutSequence = 18, DataSequence = 18, RelativeYearPosition = 18)]
		public short SystemOfRecordId
		{
			get { return _systemOfRecordId; }
            set { TrackChange("SystemOfRecordId", _systemOfRecordId, value); _systemOfRecordId = value; OnPropertyChangedWithoutTrack("SystemOfRecordId"); }
		}

		/// <summary>
		/// IsYouth is tracked but has no transmittal or validation attributes.
		/// </summary>
		public bool IsYouth
		{
            get { return _isYouth; }
            set { TrackChange("IsYouth", _isYouth, value); _isYouth = value; OnPropertyChangedWithoutTrack("IsYouth"); }
		}
		/// <summary>
		/// Combines the bowling years and displays them as a string
		/// </summary>
		public string CombinedBowlingYears
		{
			// Recomputed on every read by passing this entity to BowlingYearCreator. It has no
			// backing field and raises no change notification, so a bound view will not refresh
			// when BowlingYear changes.
			get { return BowlingYearCreator.GetCombinedBowlingYear(this); }
		}

		/// <summary>
		/// CalculatedAverage and IsConverted are plain auto-properties: setting them bypasses
		/// TrackChange and raises no notification.
		/// </summary>
		public short CalculatedAverage { get; set; }

		public bool IsConverted { get; set; }

		public bool IsHistorical
		{
			// True only for a saved record with no session. For example, Id 42 with OBSessionId
			// null gives true; Id 42 with OBSessionId 7 gives false; a new record whose Id still
			// equals EntityBase.NewId gives false whatever its session.
			get { return Id != EntityBase.NewId && OBSessionId == null; }
		}
	}
}
