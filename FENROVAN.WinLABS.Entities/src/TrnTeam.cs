/*
 * Holds one team entry as a change-tracked entity. Every setter passes its property name, the old
 * field value and the new value to TrackChange, stores the value, then calls
 * OnPropertyChangedWithoutTrack; both come from DatabaseEntity. Attributes add validation ranges
 * and lengths, XmitChange and TransmittalCode markers, and ForeignKey links to TrnEntry, TrnEvent,
 * TrnSquad and TrnDivision, whose last argument is true exactly on the nullable ids.
 * HandicappedScore is derived from two stored values, while ScratchPlace and HandicappedPlace sit
 * outside tracking.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Attributes;

#endregion

namespace FENROVAN.WinLABS.Entities
{
    public class TrnTeam : DatabaseEntity, IXmitChange
    {
        #region Private Local Variables

        /// <summary>
        /// Backing fields; in this class each one is assigned only inside its property setter, so
        /// TrackChange always receives the prior value.
        /// </summary>
        private bool _disclaimedHandicappedPrize;
        private bool _disclaimedScratchPrize;
        private bool _disqualified;
        private string _disqualifiedBy;
        private string _disqualifiedReason;
        private bool _duplicateTeam;
        private short? _enteringAverage;
        private short? _handicap;
        private long? _handicappedDivisionId;
        private float? _handicappedPrize;
        private short? _handicappedRanking;
        private long _id;
        private string _name;
        private bool _paidHandicappedFee;
        private bool _paidScratchFee;
        private bool _registrantNotified;
        private short _recapSheetNumber;
        private short _recapSheetOrder;
        private long? _scratchDivisionId;
        private short? _scratchRanking;
        private float? _scratchPrize;
        private short? _scratchScore;
        private short? _startingLane;
        private long _trnEntryId;
        private long _trnEventId;
        private long? _trnSquadId;
        private bool _xmitChangeFlag;

        #endregion

        #region Properties

        /// <summary>
        /// The Range bounds span the whole long range, so the attribute accepts every value; {1}
        /// and {2} in the message are filled with the minimum and maximum.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2200", 15, 0, 1, 0, 1)]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange must run before the assignment because it receives the old _id;
                // swapping the lines would pass the new value twice. There is no equality check,
                // so assigning the same value still calls TrackChange and raises the notification.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// The ForeignKey's final false goes with this non-nullable long; the nullable ids below
        /// pass true.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnTeam$TrnEntryTrnTeam", "TrnTeam", "TrnEntryId", "TrnEntry", "Id", false)]
        [TransmittalCode("2202", 15, 0, 2, 0, 2)]
        public long TrnEntryId
        {
            get { return _trnEntryId; }
            set
            {
                TrackChange("TrnEntryId", _trnEntryId, value);
                _trnEntryId = value;
                OnPropertyChangedWithoutTrack("TrnEntryId");
            }
        }

        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnTeam$TrnEvent", "TrnTeam", "TrnEventId", "TrnEvent", "Id", false)]
        [TransmittalCode("2203", 15, 0, 3, 0, 3)]
        public long TrnEventId
        {
            get { return _trnEventId; }
            set
            {
                TrackChange("TrnEventId", _trnEventId, value);
                _trnEventId = value;
                OnPropertyChangedWithoutTrack("TrnEventId");
            }
        }

        /// <summary>
        /// Null is allowed by the type here and flagged true in ForeignKey, unlike TrnEntryId and
        /// TrnEventId.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnTeam$TrnSquadTrnTeam", "TrnTeam", "TrnSquadId", "TrnSquad", "Id", true)]
        [TransmittalCode("2204", 15, 0, 4, 0, 4)]
        public long? TrnSquadId
        {
            get { return _trnSquadId; }
            set
            {
                TrackChange("TrnSquadId", _trnSquadId, value);
                _trnSquadId = value;
                OnPropertyChangedWithoutTrack("TrnSquadId");
            }
        }

        /// <summary>
        /// Bool flags carry no Range attribute. Across this class the second TransmittalCode
        /// argument is 0 for bools and strings, 15 for the long ids, 6 for shorts and 11 for
        /// floats.
        /// </summary>
        [XmitChange]
        [TransmittalCode("2215", 0, 0, 15, 0, 15)]
        public bool PaidHandicappedFee
        {
            get { return _paidHandicappedFee; }
            set
            {
                TrackChange("PaidHandicappedFee", _paidHandicappedFee, value);
                _paidHandicappedFee = value;
                OnPropertyChangedWithoutTrack("PaidHandicappedFee");
            }
        }

        /// <summary>
        /// Both this and ScratchDivisionId reference TrnDivision, each under its own ForeignKey
        /// name.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnTeam$HandicappedDivisionTrnTeam", "TrnTeam", "HandicappedDivisionId", "TrnDivision", "Id", true)]
        [TransmittalCode("2214", 15, 0, 14, 0, 14)]
        public long? HandicappedDivisionId
        {
            get { return _handicappedDivisionId; }
            set
            {
                TrackChange("HandicappedDivisionId", _handicappedDivisionId, value);
                _handicappedDivisionId = value;
                OnPropertyChangedWithoutTrack("HandicappedDivisionId");
            }
        }

        /// <summary>
        /// PaidScratchFee and PaidHandicappedFee are separate flags; nothing here ties either one
        /// to its division id being set.
        /// </summary>
        [XmitChange]
        [TransmittalCode("2208", 0, 0, 8, 0, 8)]
        public bool PaidScratchFee
        {
            get { return _paidScratchFee; }
            set
            {
                TrackChange("PaidScratchFee", _paidScratchFee, value);
                _paidScratchFee = value;
                OnPropertyChangedWithoutTrack("PaidScratchFee");
            }
        }

        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnTeam$ScratchDivisionTrnTeam", "TrnTeam", "ScratchDivisionId", "TrnDivision", "Id", true)]
        [TransmittalCode("2207", 15, 0, 7, 0, 7)]
        public long? ScratchDivisionId
        {
            get { return _scratchDivisionId; }
            set
            {
                // Uses nameof, so the tracked name follows a rename; setters that use string
                // literals need their literal edited with any rename, or tracking and notification
                // will report the old name.
                TrackChange(nameof(ScratchDivisionId), _scratchDivisionId, value);
                _scratchDivisionId = value;
                OnPropertyChangedWithoutTrack(nameof(ScratchDivisionId));
            }
        }

        /// <summary>
        /// StringLength is checked only during validation; the setter stores longer text as it is.
        /// </summary>
        [XmitChange]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        [TransmittalCode("2225", 0, 0, 24, 0, 24)]
        public string Name
        {
            get { return _name; }
            set
            {
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// Has no XmitChange or TransmittalCode attribute, yet the setter still goes through
        /// TrackChange.
        /// </summary>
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

        /// <summary>
        /// Null means no score; HandicappedScore reads it as 0.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("2209", 6, 0, 9, 0, 9)]
        public short? ScratchScore
        {
            get { return _scratchScore; }
            set
            {
                TrackChange(nameof(ScratchScore), _scratchScore, value);
                _scratchScore = value;
                OnPropertyChangedWithoutTrack(nameof(ScratchScore));
            }
        }

        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2210", 6, 0, 10, 0, 10)]
        public short? ScratchRanking
        {
            get { return _scratchRanking; }
            set
            {
                TrackChange(nameof(ScratchRanking), _scratchRanking, value);
                _scratchRanking = value;
                OnPropertyChangedWithoutTrack(nameof(ScratchRanking));
            }
        }

        /// <summary>
        /// HandicappedScore adds this to ScratchScore, counting null as 0.
        /// </summary>
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2217", 6, 0, 17, 0, 17)]
        public short? Handicap
        {
            get { return _handicap; }
            set
            {
                TrackChange("Handicap", _handicap, value);
                _handicap = value;
                OnPropertyChangedWithoutTrack("Handicap");
            }
        }
        
        /// <summary>
        /// HandicappedRanking and ScratchRanking are stored values; nothing here recalculates them
        /// from the scores.
        /// </summary>
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2218", 6, 0, 18, 0, 18)]
        public short? HandicappedRanking
        {
            get { return _handicappedRanking; }
            set
            {
                TrackChange("HandicappedRanking", _handicappedRanking, value);
                _handicappedRanking = value;
                OnPropertyChangedWithoutTrack("HandicappedRanking");
            }
        }

        /// <summary>
        /// Disqualified, DisqualifiedReason and DisqualifiedBy have independent setters; nothing
        /// here keeps them consistent, so callers set them together.
        /// </summary>
        [XmitChange]
        [TransmittalCode("2222", 0, 0, 21, 0, 21)]
        public bool Disqualified
        {
            get { return _disqualified; }
            set
            {
                TrackChange("Disqualified", _disqualified, value);
                _disqualified = value;
                OnPropertyChangedWithoutTrack("Disqualified");
            }
        }

        /// <summary>
        /// Validation alone caps DisqualifiedReason at 50 characters and DisqualifiedBy at 20.
        /// </summary>
        [XmitChange]
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        [TransmittalCode("2223", 0, 0, 22, 0, 22)]
        public string DisqualifiedReason
        {
            get { return _disqualifiedReason; }
            set
            {
                TrackChange("DisqualifiedReason", _disqualifiedReason, value);
                _disqualifiedReason = value;
                OnPropertyChangedWithoutTrack("DisqualifiedReason");
            }
        }

        [XmitChange]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        [TransmittalCode("2224", 0, 0, 23, 0, 23)]
        public string DisqualifiedBy
        {
            get { return _disqualifiedBy; }
            set
            {
                TrackChange("DisqualifiedBy", _disqualifiedBy, value);
                _disqualifiedBy = value;
                OnPropertyChangedWithoutTrack("DisqualifiedBy");
            }
        }

        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("2226", 6, 0, 25, 0, 25)]
        public short? StartingLane
        {
            get { return _startingLane; }
            set
            {
                TrackChange("StartingLane", _startingLane, value);
                _startingLane = value;
                OnPropertyChangedWithoutTrack("StartingLane");
            }
        }

        /// <summary>
        /// The Range spans every finite float, so finite values pass; RangeAttribute also passes
        /// null.
        /// </summary>
        [XmitChange]
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2212", 11, 0, 12, 0, 12)]
        public float? ScratchPrize
        {
            get { return _scratchPrize; }
            set
            {
                TrackChange("ScratchPrize", _scratchPrize, value);
                _scratchPrize = value;
                OnPropertyChangedWithoutTrack("ScratchPrize");
            }
        }

        [XmitChange]
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2220", 11, 0, 19, 0, 19)]
        public float? HandicappedPrize
        {
            get { return _handicappedPrize; }
            set
            {
                TrackChange("HandicappedPrize", _handicappedPrize, value);
                _handicappedPrize = value;
                OnPropertyChangedWithoutTrack("HandicappedPrize");
            }
        }

        /// <summary>
        /// Stored independently; Handicap is not derived from it in this class.
        /// </summary>
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2216", 6, 0, 16, 0, 16)]
        public short? EnteringAverage
        {
            get { return _enteringAverage; }
            set
            {
                TrackChange("EnteringAverage", _enteringAverage, value);
                _enteringAverage = value;
                OnPropertyChangedWithoutTrack("EnteringAverage");
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new team holds 0 until it is set; RecapSheetOrder below behaves the
        /// same way.
        /// </summary>
        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2205", 6, 0, 5, 0, 5)]
        public short RecapSheetNumber
        {
            get { return _recapSheetNumber; }
            set
            {
                TrackChange("RecapSheetNumber", _recapSheetNumber, value);
                _recapSheetNumber = value;
                OnPropertyChangedWithoutTrack("RecapSheetNumber");
            }
        }

        [XmitChange]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("2206", 6, 0, 6, 0, 6)]
        public short RecapSheetOrder
        {
            get { return _recapSheetOrder; }
            set
            {
                TrackChange("RecapSheetOrder", _recapSheetOrder, value);
                _recapSheetOrder = value;
                OnPropertyChangedWithoutTrack("RecapSheetOrder");
            }
        }

        /// <summary>
        /// DisclaimedScratchPrize and DisclaimedHandicappedPrize are plain flags; the prize amounts
        /// are stored independently of them.
        /// </summary>
        [XmitChange]
        [TransmittalCode("2213", 0, 0, 13, 0, 13)]
        public bool DisclaimedScratchPrize
        {
            get { return _disclaimedScratchPrize; }
            set
            {
                TrackChange("DisclaimedScratchPrize", _disclaimedScratchPrize, value);
                _disclaimedScratchPrize = value;
                OnPropertyChangedWithoutTrack("DisclaimedScratchPrize");
            }
        }

        [XmitChange]
        [TransmittalCode("2221", 0, 0, 20, 0, 20)]
        public bool DisclaimedHandicappedPrize
        {
            get { return _disclaimedHandicappedPrize; }
            set
            {
                TrackChange("DisclaimedHandicappedPrize", _disclaimedHandicappedPrize, value);
                _disclaimedHandicappedPrize = value;
                OnPropertyChangedWithoutTrack("DisclaimedHandicappedPrize");
            }
        }

        /// <summary>
        /// Tracked and notified like the other properties, but it has no XmitChange or
        /// TransmittalCode attribute.
        /// </summary>
        public bool RegistrantNotified
        {
            get { return _registrantNotified; }
            set
            {
                TrackChange("RegistrantNotified", _registrantNotified, value);
                _registrantNotified = value;
                OnPropertyChangedWithoutTrack("RegistrantNotified");
            }
        }

        [XmitChange]
        [TransmittalCode("2229", 0, 0, 11, 0, 11)]
        public bool DuplicateTeam
        {
            get { return _duplicateTeam; }
            set
            {
                TrackChange("DuplicateTeam", _duplicateTeam, value);
                _duplicateTeam = value;
                OnPropertyChangedWithoutTrack("DuplicateTeam");
            }
        }

        /// <summary>
        /// Derived, not stored: null parts count as 0, so the result is never null despite the
        /// short? type; for example, ScratchScore 612 with Handicap null gives 612. The
        /// ScratchScore and Handicap setters raise notifications only under their own names, not
        /// HandicappedScore.
        /// </summary>
        public short? HandicappedScore => (short?)(ScratchScore.GetValueOrDefault() + Handicap.GetValueOrDefault());

        /// <summary>
        /// Plain auto-properties: setting ScratchPlace or HandicappedPlace calls neither
        /// TrackChange nor the change notification.
        /// </summary>
        public short ScratchPlace { get; set; }

        public short HandicappedPlace { get; set; }

        #endregion
    }
}
