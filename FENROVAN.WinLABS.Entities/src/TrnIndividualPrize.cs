/*
 * Holds one prize record that ties a person to an optional team participant, division and check,
 * along with a winning rank and a cash amount. Every setter follows the same order. TrackChange
 * gets the property name with the old and new values, then the field is assigned, then
 * OnPropertyChangedWithoutTrack is called with the same name. The attributes on each property
 * carry its range check, its foreign key description and its transmittal code.
 */
using FENROVAN.WinLABS.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities {
	/// <summary>
	/// Of the four entity types here, only this one and TrnRosterParticipant implement
	/// IPersonRelation, and both carry a non-nullable PersonId.
	/// </summary>
	public class TrnIndividualPrize : DatabaseEntity, IXmitChange, IPersonRelation {
		private long _id;
		private long _personId;
		private long? _trnTeamParticipantId;
		private float? _cashAmount;
		private bool _xmitChangeFlag;
		private long? _trnDivisionId;
		private short _winningRank;
		private long? _trnCheckId;

		/// <summary>
		/// A Range spanning the whole long type accepts every value. The setter does not evaluate
		/// it, so it only matters where DataAnnotations validation is run, and then {1} and {2} are
		/// filled with the minimum and maximum.
		/// </summary>
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2300", 15, 0, 1, 0, 1)]
		public override long Id {
			get { return _id; }
			set {
				// TrackChange must run before the assignment, because afterwards _id already holds
				// the new value and the old one is gone. Nothing compares the two values first, so
				// assigning the current value again still reaches TrackChange.
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}

		/// <summary>
		/// The last ForeignKey argument is false here and true on the three nullable keys below,
		/// matching whether the property can hold null. A new instance holds 0 until assigned.
		/// </summary>
		[ForeignKey("TrnIndividualPrize$PersonTrnIndividualPrize", "TrnIndividualPrize", "PersonId", "Person", "Id", false)]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2302", 15, 0, 2, 0, 2)]
		[XmitChange]
		public long PersonId {
			get { return _personId; }
			set {
				TrackChange("PersonId", _personId, value);
				_personId = value;
				OnPropertyChangedWithoutTrack("PersonId");
			}
		}

		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("TrnIndividualPrize$TrnTeamParticipantTrnIndividualPrize", "TrnIndividualPrize", "TrnTeamParticipantId", "TrnTeamParticipant", "Id", true)]
		[XmitChange]
		[TransmittalCode("2303", 15, 0, 3, 0, 3)]
		public long? TrnTeamParticipantId {
			get { return _trnTeamParticipantId; }
			set {
				TrackChange("TrnTeamParticipantId", _trnTeamParticipantId, value);
				_trnTeamParticipantId = value;
				OnPropertyChangedWithoutTrack("TrnTeamParticipantId");
			}
		}

		[Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2306", 6, 0, 7, 0, 7)]
		public float? CashAmount {
			get { return _cashAmount; }
			set {
				TrackChange("CashAmount", _cashAmount, value);
				_cashAmount = value;
				OnPropertyChangedWithoutTrack("CashAmount");
			}
		}

		/// <summary>
		/// Tracked and notified like the other fields, but it carries no XmitChange or
		/// TransmittalCode attribute.
		/// </summary>
		public bool XmitChangeFlag {
			get { return _xmitChangeFlag; }
			set {
				TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
				_xmitChangeFlag = value;
				OnPropertyChangedWithoutTrack("XmitChangeFlag");
			}
		}

		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("TrnIndividualPrize$TrnDivision", "TrnIndividualPrize", "TrnDivisionId", "TrnDivision", "Id", true)]
		[TransmittalCode("2304", 15, 0, 4, 0, 4)]
		[XmitChange]
		public long? TrnDivisionId {
			get { return _trnDivisionId; }
			set {
				TrackChange("TrnDivisionId", _trnDivisionId, value);
				_trnDivisionId = value;
				OnPropertyChangedWithoutTrack("TrnDivisionId");
			}
		}

		[TransmittalCode("2305", 6, 0, 6, 0, 6)]
		[XmitChange]
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short WinningRank {
			get { return _winningRank; }
			set {
				TrackChange("WinningRank", _winningRank, value);
				_winningRank = value;
				OnPropertyChangedWithoutTrack("WinningRank");
			}
		}

		[XmitChange]
		[TransmittalCode("2307", 15, 0, 5, 0, 5)]
		[ForeignKey("TrnIndividualPrize$TrnCheckTrnIndividualPrize", "TrnIndividualPrize", "TrnCheckId", "TrnCheck", "Id", true)]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? TrnCheckId {
			get { return _trnCheckId; }
			set {
				TrackChange("TrnCheckId", _trnCheckId, value);
				_trnCheckId = value;
				OnPropertyChangedWithoutTrack("TrnCheckId");
			}
		}

		public TrnIndividualPrize() : base() {
		}
	}
}
