/*
 * Holds one squad of an event: the required event key, an optional center, a choice number, a lane
 * range and a start time, plus a flag for recorded scores. Its setters share the track, assign and
 * notify order used by the other entities here, so the old value reaches TrackChange before the
 * field is overwritten.
 */
using FENROVAN.WinLABS.Entities.Attributes;
using System.ComponentModel.DataAnnotations;
using System;

namespace FENROVAN.WinLABS.Entities {
	/// <summary>
	/// Implements IXmitChange but not IPersonRelation, and has no person key.
	/// </summary>
	public class TrnSquad : DatabaseEntity, IXmitChange {
		private long _id;
		private long _trnEventId;
		private long? _centerId;
		private short? _choiceNumber;
		private short? _startingLane;
		private short? _endingLane;
		private bool _xmitChangeFlag;
		private DateTime? _bowlingBegins;
		private bool _allScoresRecorded;

		[XmitChange]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2100", 15, 0, 1, 0, 1)]
		public override long Id {
			get { return _id; }
			set {
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}

		/// <summary>
		/// The only required key here. CenterId below is nullable, and its ForeignKey ends in true.
		/// </summary>
		[XmitChange]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2102", 15, 0, 2, 0, 2)]
		[ForeignKey("TrnSquad$TrnEvent", "TrnSquad", "TrnEventId", "TrnEvent", "Id", false)]
		public long TrnEventId {
			get { return _trnEventId; }
			set {
				TrackChange("TrnEventId", _trnEventId, value);
				_trnEventId = value;
				OnPropertyChangedWithoutTrack("TrnEventId");
			}
		}

		[XmitChange]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2103", 15, 0, 3, 0, 3)]
		[ForeignKey("TrnSquad$Center", "TrnSquad", "CenterId", "Center", "Id", true)]
		public long? CenterId {
			get { return _centerId; }
			set {
				TrackChange("CenterId", _centerId, value);
				_centerId = value;
				OnPropertyChangedWithoutTrack("CenterId");
			}
		}

		[TransmittalCode("2104", 6, 0, 4, 0, 4)]
		[XmitChange]
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short? ChoiceNumber {
			get { return _choiceNumber; }
			set {
				TrackChange("ChoiceNumber", _choiceNumber, value);
				_choiceNumber = value;
				OnPropertyChangedWithoutTrack("ChoiceNumber");
			}
		}

		/// <summary>
		/// StartingLane and EndingLane are independent nullable shorts. Nothing here requires the
		/// start to be at or below the end, so a squad set to lanes 12 and 5 is stored exactly as
		/// given.
		/// </summary>
		[XmitChange]
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2106", 6, 0, 6, 0, 6)]
		public short? StartingLane {
			get { return _startingLane; }
			set {
				TrackChange("StartingLane", _startingLane, value);
				_startingLane = value;
				OnPropertyChangedWithoutTrack("StartingLane");
			}
		}

		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2107", 6, 0, 7, 0, 7)]
		public short? EndingLane {
			get { return _endingLane; }
			set {
				TrackChange("EndingLane", _endingLane, value);
				_endingLane = value;
				OnPropertyChangedWithoutTrack("EndingLane");
			}
		}

		public bool XmitChangeFlag {
			get { return _xmitChangeFlag; }
			set {
				TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
				_xmitChangeFlag = value;
				OnPropertyChangedWithoutTrack("XmitChangeFlag");
			}
		}

		/// <summary>
		/// The only field in this type whose TransmittalCode second argument is 14. It also carries
		/// SQLDate(true).
		/// </summary>
		[SQLDate(true)]
		[XmitChange]
		[TransmittalCode("2105", 14, 0, 5, 0, 5)]
		public DateTime? BowlingBegins {
			get { return _bowlingBegins; }
			set {
				TrackChange("BowlingBegins", _bowlingBegins, value);
				_bowlingBegins = value;
				OnPropertyChangedWithoutTrack("BowlingBegins");
			}
		}

		/// <summary>
		/// Tracked and notified like the rest, but it carries neither XmitChange nor
		/// TransmittalCode, and no setter here sets it from the other fields.
		/// </summary>
		public bool AllScoresRecorded {
			get { return _allScoresRecorded; }
			set {
				TrackChange("AllScoresRecorded", _allScoresRecorded, value);
				_allScoresRecorded = value;
				OnPropertyChangedWithoutTrack("AllScoresRecorded");
			}
		}

		public TrnSquad() : base() {
		}
	}
}
