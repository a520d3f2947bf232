/*
 * Places a roster participant on a team. It holds the TrnTeam and TrnRosterParticipant keys, a
 * lineup slot, averages, verification and manual-verification flags, a did-not-bowl flag, an
 * optional substitute and an optional person id. Each setter hands TrackChange the name with the
 * old and new values, stores the new value, then calls OnPropertyChangedWithoutTrack. Its
 * constructor is the only one among these entities that assigns a value: it turns SharesTeamPrize
 * on through the setter.
 */
using FENROVAN.WinLABS.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities {
	public class TrnTeamParticipant : DatabaseEntity, IXmitChange {
		private long _id;
		private long _trnTeamId;
		private long _trnRosterParticipantId;
		private short? _lineup;
		private bool _sharesTeamPrize;
		private bool _xmitChangeFlag;
		private short? _enteringAverage;
		private short? _confirmedAverage;
		private bool _enteringAverageVerified;
		private bool _membershipVerified;
		private bool _averageManuallyVerified;
		private bool _membershipManuallyVerified;
		private bool _didNotBowl;
		private long? _substitutedId;
		private long? _fDPersonId;

		[XmitChange]
		[TransmittalCode("2500", 15, 0, 1, 0, 1)]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id {
			get { return _id; }
			set {
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}

		[ForeignKey("TrnTeamParticipant$TrnTeam", "TrnTeamParticipant", "TrnTeamId", "TrnTeam", "Id", false)]
		[XmitChange]
		[TransmittalCode("2502", 15, 0, 2, 0, 2)]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long TrnTeamId {
			get { return _trnTeamId; }
			set {
				TrackChange("TrnTeamId", _trnTeamId, value);
				_trnTeamId = value;
				OnPropertyChangedWithoutTrack("TrnTeamId");
			}
		}

		/// <summary>
		/// Two keys point at TrnRosterParticipant: this required one and the nullable
		/// SubstitutedId. They are told apart by their ForeignKey names.
		/// </summary>
		[TransmittalCode("2503", 15, 0, 3, 0, 3)]
		[XmitChange]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("TrnTeamParticipant$TrnRosterParticipant", "TrnTeamParticipant", "TrnRosterParticipantId", "TrnRosterParticipant", "Id", false)]
		public long TrnRosterParticipantId {
			get { return _trnRosterParticipantId; }
			set {
				TrackChange("TrnRosterParticipantId", _trnRosterParticipantId, value);
				_trnRosterParticipantId = value;
				OnPropertyChangedWithoutTrack("TrnRosterParticipantId");
			}
		}

		[XmitChange]
		[TransmittalCode("2504", 6, 0, 4, 0, 4)]
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short? Lineup {
			get { return _lineup; }
			set {
				TrackChange("Lineup", _lineup, value);
				_lineup = value;
				OnPropertyChangedWithoutTrack("Lineup");
			}
		}

		/// <summary>
		/// Set to true by the constructor, while every other bool here starts false.
		/// </summary>
		[TransmittalCode("2511", 0, 0, 11, 0, 11)]
		[XmitChange]
		public bool SharesTeamPrize {
			get { return _sharesTeamPrize; }
			set {
				TrackChange("SharesTeamPrize", _sharesTeamPrize, value);
				_sharesTeamPrize = value;
				OnPropertyChangedWithoutTrack("SharesTeamPrize");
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
		/// Repeats the average fields of TrnRosterParticipant under separate codes. Nothing here
		/// keeps the two copies in step.
		/// </summary>
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2505", 6, 0, 5, 0, 5)]
		public short? EnteringAverage {
			get { return _enteringAverage; }
			set {
				TrackChange("EnteringAverage", _enteringAverage, value);
				_enteringAverage = value;
				OnPropertyChangedWithoutTrack("EnteringAverage");
			}
		}

		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2506", 6, 0, 6, 0, 6)]
		public short? ConfirmedAverage {
			get { return _confirmedAverage; }
			set {
				TrackChange("ConfirmedAverage", _confirmedAverage, value);
				_confirmedAverage = value;
				OnPropertyChangedWithoutTrack("ConfirmedAverage");
			}
		}

		[TransmittalCode("2507", 0, 0, 7, 0, 7)]
		[XmitChange]
		public bool EnteringAverageVerified {
			get { return _enteringAverageVerified; }
			set {
				TrackChange("EnteringAverageVerified", _enteringAverageVerified, value);
				_enteringAverageVerified = value;
				OnPropertyChangedWithoutTrack("EnteringAverageVerified");
			}
		}

		/// <summary>
		/// MembershipVerified and MembershipManuallyVerified are independent bools, so setting one
		/// never changes the other. The same holds for the average pair.
		/// </summary>
		[XmitChange]
		[TransmittalCode("2509", 0, 0, 9, 0, 9)]
		public bool MembershipVerified {
			get { return _membershipVerified; }
			set {
				TrackChange("MembershipVerified", _membershipVerified, value);
				_membershipVerified = value;
				OnPropertyChangedWithoutTrack("MembershipVerified");
			}
		}

		[XmitChange]
		[TransmittalCode("2508", 0, 0, 8, 0, 8)]
		public bool AverageManuallyVerified {
			get { return _averageManuallyVerified; }
			set {
				TrackChange("AverageManuallyVerified", _averageManuallyVerified, value);
				_averageManuallyVerified = value;
				OnPropertyChangedWithoutTrack("AverageManuallyVerified");
			}
		}

		[TransmittalCode("2510", 0, 0, 10, 0, 10)]
		[XmitChange]
		public bool MembershipManuallyVerified {
			get { return _membershipManuallyVerified; }
			set {
				TrackChange("MembershipManuallyVerified", _membershipManuallyVerified, value);
				_membershipManuallyVerified = value;
				OnPropertyChangedWithoutTrack("MembershipManuallyVerified");
			}
		}

		/// <summary>
		/// Setting DidNotBowl does not clear Lineup or any other field, because each setter changes
		/// only its own field.
		/// </summary>
		[XmitChange]
		[TransmittalCode("2512", 0, 0, 12, 0, 12)]
		public bool DidNotBowl {
			get { return _didNotBowl; }
			set {
				TrackChange("DidNotBowl", _didNotBowl, value);
				_didNotBowl = value;
				OnPropertyChangedWithoutTrack("DidNotBowl");
			}
		}

		/// <summary>
		/// Nullable, so a participant with no substitute keeps null. The ForeignKey ends in true,
		/// matching that nullability.
		/// </summary>
		[ForeignKey("TrnTeamParticipant$SubstitutedTrnRosterParticipant", "TrnTeamParticipant", "SubstitutedId", "TrnRosterParticipant", "Id", true)]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2513", 15, 0, 13, 0, 13)]
		[XmitChange]
		public long? SubstitutedId {
			get { return _substitutedId; }
			set {
				TrackChange("SubstitutedId", _substitutedId, value);
				_substitutedId = value;
				OnPropertyChangedWithoutTrack("SubstitutedId");
			}
		}

		/// <summary>
		/// Unlike the other id fields, FDPersonId has no ForeignKey attribute, so no relation to
		/// Person is declared for it even though it is marked XmitChange.
		/// </summary>
		[TransmittalCode("2514", 15, 0, 14, 0, 14)]
		[XmitChange]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? FDPersonId {
			get { return _fDPersonId; }
			set {
				TrackChange("FDPersonId", _fDPersonId, value);
				_fDPersonId = value;
				OnPropertyChangedWithoutTrack("FDPersonId");
			}
		}

		public TrnTeamParticipant() : base() {
			// Goes through the setter after DatabaseEntity's constructor has run. TrackChange
			// therefore sees old value false and new value true, and OnPropertyChangedWithoutTrack
			// is called with SharesTeamPrize, before any caller code touches the object.
			SharesTeamPrize = true;
		}
	}
}
