/*
 * Holds one person's place on an entry: a lineup slot, entering and confirmed averages with their
 * verification flags, an average rating with its game count, and a date. Each setter passes the
 * property name and the old and new values to TrackChange before storing, then calls
 * OnPropertyChangedWithoutTrack with the same name. Most fields are marked XmitChange with a
 * TransmittalCode, while NoAverageRatingFound, FDTDateBowls and XmitChangeFlag are tracked but
 * carry neither. TrnTeamParticipant refers to this type through TrnRosterParticipantId and
 * SubstitutedId.
 */
using FENROVAN.WinLABS.Entities.Attributes;
using System.ComponentModel.DataAnnotations;
using System;

namespace FENROVAN.WinLABS.Entities {
	/// <summary>
	/// Implements IPersonRelation, as TrnIndividualPrize does, and like it exposes a required
	/// PersonId.
	/// </summary>
	public class TrnRosterParticipant : DatabaseEntity, IXmitChange, IPersonRelation {
		private long _id;
		private long _trnEntryId;
		private long _personId;
		private short? _lineup;
		private short? _enteringAverage;
		private short? _confirmedAverage;
		private bool _enteringAverageVerified;
		private bool _xmitChangeFlag;
		private bool _averageManuallyVerified;
		private bool _excludeFromVirtualTeams;
		private short? _averageRating;
		private short? _averageRatingGames;
		private bool _noAverageRatingFound;
		private DateTime? _fDTDateBowls;

		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2700", 15, 0, 1, 0, 1)]
		[XmitChange]
		public override long Id {
			get { return _id; }
			set {
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}

		/// <summary>
		/// A required key. The ForeignKey's final false pairs with the non-nullable long, and a new
		/// instance holds 0 until this is assigned.
		/// </summary>
		[ForeignKey("TrnRosterParticipant$TrnEntryTrnRosterParticipant", "TrnRosterParticipant", "TrnEntryId", "TrnEntry", "Id", false)]
		[TransmittalCode("2702", 15, 0, 2, 0, 2)]
		[XmitChange]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long TrnEntryId {
			get { return _trnEntryId; }
			set {
				TrackChange("TrnEntryId", _trnEntryId, value);
				_trnEntryId = value;
				OnPropertyChangedWithoutTrack("TrnEntryId");
			}
		}

		[XmitChange]
		[TransmittalCode("2704", 15, 0, 4, 0, 4)]
		[ForeignKey("TrnRosterParticipant$PersonTrnRosterParticipant", "TrnRosterParticipant", "PersonId", "Person", "Id", false)]
		[Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long PersonId {
			get { return _personId; }
			set {
				TrackChange("PersonId", _personId, value);
				_personId = value;
				OnPropertyChangedWithoutTrack("PersonId");
			}
		}

		/// <summary>
		/// A null lineup means no slot has been set. The Range covers the full short type, so
		/// negative values pass it.
		/// </summary>
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[TransmittalCode("2703", 6, 0, 3, 0, 3)]
		[XmitChange]
		public short? Lineup {
			get { return _lineup; }
			set {
				TrackChange("Lineup", _lineup, value);
				_lineup = value;
				OnPropertyChangedWithoutTrack("Lineup");
			}
		}

		/// <summary>
		/// EnteringAverage and ConfirmedAverage are stored independently. Nothing here copies one
		/// into the other or compares them.
		/// </summary>
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2705", 6, 0, 6, 0, 6)]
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
		[TransmittalCode("2706", 6, 0, 7, 0, 7)]
		public short? ConfirmedAverage {
			get { return _confirmedAverage; }
			set {
				TrackChange("ConfirmedAverage", _confirmedAverage, value);
				_confirmedAverage = value;
				OnPropertyChangedWithoutTrack("ConfirmedAverage");
			}
		}

		/// <summary>
		/// The second TransmittalCode argument is 0 on every bool here, where the shorts carry 6
		/// and the longs 15.
		/// </summary>
		[XmitChange]
		[TransmittalCode("2707", 0, 0, 8, 0, 8)]
		public bool EnteringAverageVerified {
			get { return _enteringAverageVerified; }
			set {
				TrackChange("EnteringAverageVerified", _enteringAverageVerified, value);
				_enteringAverageVerified = value;
				OnPropertyChangedWithoutTrack("EnteringAverageVerified");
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

		[XmitChange]
		[TransmittalCode("2708", 0, 0, 9, 0, 9)]
		public bool AverageManuallyVerified {
			get { return _averageManuallyVerified; }
			set {
				TrackChange("AverageManuallyVerified", _averageManuallyVerified, value);
				_averageManuallyVerified = value;
				OnPropertyChangedWithoutTrack("AverageManuallyVerified");
			}
		}

		[XmitChange]
		[TransmittalCode("2710", 0, 0, 5, 0, 5)]
		public bool ExcludeFromVirtualTeams {
			get { return _excludeFromVirtualTeams; }
			set {
				TrackChange("ExcludeFromVirtualTeams", _excludeFromVirtualTeams, value);
				_excludeFromVirtualTeams = value;
				OnPropertyChangedWithoutTrack("ExcludeFromVirtualTeams");
			}
		}

		/// <summary>
		/// AverageRating and AverageRatingGames are set separately, and NoAverageRatingFound is not
		/// derived from them. A null rating does not raise that flag, and a rating of 190 does not
		/// clear it.
		/// </summary>
		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2711", 6, 0, 10, 0, 10)]
		public short? AverageRating {
			get { return _averageRating; }
			set {
				TrackChange("AverageRating", _averageRating, value);
				_averageRating = value;
				OnPropertyChangedWithoutTrack("AverageRating");
			}
		}

		[Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		[TransmittalCode("2712", 6, 0, 11, 0, 11)]
		public short? AverageRatingGames {
			get { return _averageRatingGames; }
			set {
				TrackChange("AverageRatingGames", _averageRatingGames, value);
				_averageRatingGames = value;
				OnPropertyChangedWithoutTrack("AverageRatingGames");
			}
		}

		public bool NoAverageRatingFound {
			get { return _noAverageRatingFound; }
			set {
				TrackChange("NoAverageRatingFound", _noAverageRatingFound, value);
				_noAverageRatingFound = value;
				OnPropertyChangedWithoutTrack("NoAverageRatingFound");
			}
		}

		/// <summary>
		/// Carries SQLDate(true) but no XmitChange or TransmittalCode. TrnSquad's BowlingBegins, by
		/// contrast, carries all three.
		/// </summary>
		[SQLDate(true)]
		public DateTime? FDTDateBowls {
			get { return _fDTDateBowls; }
			set {
				TrackChange("FDTDateBowls", _fDTDateBowls, value);
				_fDTDateBowls = value;
				OnPropertyChangedWithoutTrack("FDTDateBowls");
			}
		}

		/// <summary>
		/// Leaves every field at its default: the longs at 0, the nullable fields at null and the
		/// bools at false.
		/// </summary>
		public TrnRosterParticipant() : base() {
		}
	}
}
