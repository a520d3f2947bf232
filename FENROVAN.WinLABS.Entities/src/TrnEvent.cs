/*
 * Holds one event's data as nineteen properties, each backed by a private field. Every setter
 * passes the property name, the old field value and the new value to the inherited TrackChange,
 * stores the value, then calls OnPropertyChangedWithoutTrack. The setters share no state beyond
 * their own fields and can be called in any order, and none of them checks its input. Validation
 * limits, transmittal codes and foreign-key links exist only as attributes, which this class never
 * reads itself. Declaration order differs from the order given by the TransmittalCode arguments,
 * so the file layout says nothing about that order.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using FENROVAN.WinLABS.Entities.Attributes;
    using FENROVAN.WinLABS.Entities.Base;

    /// <summary>
    /// An event within a session. The same setter order applies: track the old value, assign, then
    /// notify.
    /// </summary>
    public class TrnEvent : DatabaseEntity, IXmitChange, IEntity
    {
        #region Properties

        private Int64 _id;
        /// <summary>
        /// Id overrides the base member, so code holding the object as a DatabaseEntity still
        /// reaches this setter and its tracking, not a plain field.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1800", 15, 0, 1, 0, 1)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override Int64 Id
        {
            get { return this._id; }
            set
            {
                // TrackChange must read this._id before the next line overwrites it; swapping the
                // two lines would hand it the new value as both old and new. The name goes in as a
                // string literal, so renaming the property without updating this literal and the
                // one in the notify call would record changes under the old name.
                this.TrackChange("Id", this._id, value);
                this._id = value;
                // Notification comes last, so a handler that reads Id back sees the value just
                // stored rather than the previous one.
                this.OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// Here OBSessionId is a plain Int64 and the ForeignKey flag is false. An event always
        /// belongs to a session, and an unset value reads as 0.
        /// </summary>
        private Int64 _oBSessionId;
        /// <summary>
        /// The two ForeignKey attributes in this class differ in their last argument, and in each
        /// case it lines up with the property's nullability: false on this Int64 and true on the
        /// nullable SquadsSharedWithEventId.
        /// </summary>
        [ForeignKey("TrnEvent$OBSessionTrnEvent", "TrnEvent", "OBSessionId", "OBSession", "Id", false)]
        [XmitChange]
        [TransmittalCode("1802", 15, 0, 2, 0, 2)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64 OBSessionId
        {
            get { return this._oBSessionId; }
            set
            {
                // The setter does no range or existence check: any Int64, including 0 or a
                // negative number, is stored and tracked as given.
                this.TrackChange("OBSessionId", this._oBSessionId, value);
                this._oBSessionId = value;
                this.OnPropertyChangedWithoutTrack("OBSessionId");
            }
        }

        private System.String _type;
        /// <summary>
        /// StringLength limits only non-null strings, and null passes it. The setter does not
        /// enforce the limit either, so a two-character Type is stored and tracked here until
        /// something runs the validation.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1803", 0, 0, 3, 0, 3)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public System.String Type
        {
            get { return this._type; }
            set
            {
                this.TrackChange("Type", this._type, value);
                this._type = value;
                this.OnPropertyChangedWithoutTrack("Type");
            }
        }

        private System.String _name;
        /// <summary>
        /// Fifty characters is the limit. For example, a 51-character name fails StringLength
        /// validation, but this setter still stores and tracks it, because the attributes are not
        /// consulted on assignment.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1804", 0, 0, 4, 0, 4)]
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        public System.String Name
        {
            get { return this._name; }
            set
            {
                this.TrackChange("Name", this._name, value);
                this._name = value;
                this.OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// GameFormat allows at most two characters.
        /// </summary>
        private System.String _gameFormat;
        [XmitChange]
        [TransmittalCode("1805", 0, 0, 5, 0, 5)]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public System.String GameFormat
        {
            get { return this._gameFormat; }
            set
            {
                this.TrackChange("GameFormat", this._gameFormat, value);
                this._gameFormat = value;
                this.OnPropertyChangedWithoutTrack("GameFormat");
            }
        }

        /// <summary>
        /// PlayersPerTeam begins at position 7, and position 6 belongs to UsesVirtualTeams further
        /// down. Field order in the class therefore does not follow transmittal position.
        /// </summary>
        private Nullable<Int16> _playersPerTeam;
        /// <summary>
        /// The second TransmittalCode argument follows the property type across this class: 6 on
        /// every Int16, 15 on every Int64, 11 on the float, and 0 on every string and Boolean.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1806", 6, 0, 7, 0, 7)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> PlayersPerTeam
        {
            get { return this._playersPerTeam; }
            set
            {
                // Null is a legal value and is tracked like any number. RangeAttribute treats null
                // as valid, so the bounds apply only once a value is present.
                this.TrackChange("PlayersPerTeam", this._playersPerTeam, value);
                this._playersPerTeam = value;
                this.OnPropertyChangedWithoutTrack("PlayersPerTeam");
            }
        }

        /// <summary>
        /// These Range bounds equal Int16's own limits, so they add nothing beyond the type. A
        /// value such as 40000 is rejected by the Int16 conversion before it ever reaches this
        /// setter.
        /// </summary>
        private Nullable<Int16> _gamesPerSeries;
        [XmitChange]
        [TransmittalCode("1807", 6, 0, 8, 0, 8)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> GamesPerSeries
        {
            get { return this._gamesPerSeries; }
            set
            {
                this.TrackChange("GamesPerSeries", this._gamesPerSeries, value);
                this._gamesPerSeries = value;
                this.OnPropertyChangedWithoutTrack("GamesPerSeries");
            }
        }

        private Nullable<Int16> _teamsPerPairLanes;
        [XmitChange]
        [TransmittalCode("1808", 6, 0, 9, 0, 9)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> TeamsPerPairLanes
        {
            get { return this._teamsPerPairLanes; }
            set
            {
                this.TrackChange("TeamsPerPairLanes", this._teamsPerPairLanes, value);
                this._teamsPerPairLanes = value;
                this.OnPropertyChangedWithoutTrack("TeamsPerPairLanes");
            }
        }

        /// <summary>
        /// The foreign key points back to TrnEvent itself. An event can share its squads with
        /// another event, and null means it shares with none.
        /// </summary>
        private Nullable<Int64> _squadsSharedWithEventId;
        /// <summary>
        /// Its code, 1830, sits between 1808 and 1809 in declaration order, while its fourth and
        /// sixth arguments are 13. Neither field order nor code number gives the transmitted
        /// sequence.
        /// </summary>
        [ForeignKey("TrnEvent$TrnEvent", "TrnEvent", "SquadsSharedWithEventId", "TrnEvent", "Id", true)]
        [XmitChange]
        [TransmittalCode("1830", 15, 0, 13, 0, 13)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int64> SquadsSharedWithEventId
        {
            get { return this._squadsSharedWithEventId; }
            set
            {
                this.TrackChange("SquadsSharedWithEventId", this._squadsSharedWithEventId, value);
                this._squadsSharedWithEventId = value;
                this.OnPropertyChangedWithoutTrack("SquadsSharedWithEventId");
            }
        }

        /// <summary>
        /// Unlike every other property here, XmitChangeFlag carries no XmitChange or
        /// TransmittalCode attribute, yet its setter still records changes through TrackChange like
        /// the rest.
        /// </summary>
        private Boolean _xmitChangeFlag;
        public Boolean XmitChangeFlag
        {
            get { return this._xmitChangeFlag; }
            set
            {
                this.TrackChange("XmitChangeFlag", this._xmitChangeFlag, value);
                this._xmitChangeFlag = value;
                this.OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        /// <summary>
        /// Like Type, this is a one-character code whose length limit is checked only by
        /// validation, not by the setter.
        /// </summary>
        private System.String _handicapMethod;
        [XmitChange]
        [TransmittalCode("1809", 0, 0, 10, 0, 10)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public System.String HandicapMethod
        {
            get { return this._handicapMethod; }
            set
            {
                this.TrackChange("HandicapMethod", this._handicapMethod, value);
                this._handicapMethod = value;
                this.OnPropertyChangedWithoutTrack("HandicapMethod");
            }
        }

        /// <summary>
        /// MultipleScorePriority (code 1831) claims position 14 and MultipleEventsGrouping (code 1835)
        /// claims position 15. Any change to these positions must keep that pairing in mind.
        /// </summary>
        private System.String _multipleScorePriority;
        [XmitChange]
        [TransmittalCode("1831", 0, 0, 14, 0, 14)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public System.String MultipleScorePriority
        {
            get { return this._multipleScorePriority; }
            set
            {
                this.TrackChange("MultipleScorePriority", this._multipleScorePriority, value);
                this._multipleScorePriority = value;
                this.OnPropertyChangedWithoutTrack("MultipleScorePriority");
            }
        }

        /// <summary>
        /// ScratchAverage is nullable, so "no scratch average" (null) and a scratch average of 0
        /// remain distinct values.
        /// </summary>
        private Nullable<Int16> _scratchAverage;
        [XmitChange]
        [TransmittalCode("1810", 6, 0, 11, 0, 11)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> ScratchAverage
        {
            get { return this._scratchAverage; }
            set
            {
                this.TrackChange("ScratchAverage", this._scratchAverage, value);
                this._scratchAverage = value;
                this.OnPropertyChangedWithoutTrack("ScratchAverage");
            }
        }

        private Nullable<Int16> _minPlayersDifferent;
        [XmitChange]
        [TransmittalCode("1812", 6, 0, 12, 0, 12)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> MinPlayersDifferent
        {
            get { return this._minPlayersDifferent; }
            set
            {
                this.TrackChange("MinPlayersDifferent", this._minPlayersDifferent, value);
                this._minPlayersDifferent = value;
                this.OnPropertyChangedWithoutTrack("MinPlayersDifferent");
            }
        }

        /// <summary>
        /// UsesVirtualTeams is transmitted at position 6, between GameFormat at 5 and
        /// PlayersPerTeam at 7.
        /// </summary>
        private Boolean _usesVirtualTeams;
        /// <summary>
        /// As a non-nullable Boolean, an unset UsesVirtualTeams reads as false, so a new event
        /// cannot tell "never set" apart from an explicit false.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1834", 0, 0, 6, 0, 6)]
        public Boolean UsesVirtualTeams
        {
            get { return this._usesVirtualTeams; }
            set
            {
                this.TrackChange("UsesVirtualTeams", this._usesVirtualTeams, value);
                this._usesVirtualTeams = value;
                this.OnPropertyChangedWithoutTrack("UsesVirtualTeams");
            }
        }

        private System.String _multipleEventsGrouping;
        [XmitChange]
        [TransmittalCode("1835", 0, 0, 15, 0, 15)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public System.String MultipleEventsGrouping
        {
            get { return this._multipleEventsGrouping; }
            set
            {
                this.TrackChange("MultipleEventsGrouping", this._multipleEventsGrouping, value);
                this._multipleEventsGrouping = value;
                this.OnPropertyChangedWithoutTrack("MultipleEventsGrouping");
            }
        }

        /// <summary>
        /// CrossOver has the same Boolean default as UsesVirtualTeams: a fresh object reports false
        /// until the setter runs.
        /// </summary>
        private Boolean _crossOver;
        [XmitChange]
        [TransmittalCode("1840", 0, 0, 16, 0, 16)]
        public Boolean CrossOver
        {
            get { return this._crossOver; }
            set
            {
                this.TrackChange("CrossOver", this._crossOver, value);
                this._crossOver = value;
                this.OnPropertyChangedWithoutTrack("CrossOver");
            }
        }

        /// <summary>
        /// LinageFee is a nullable float. Null means no fee has been set, which is different from a
        /// fee of 0.
        /// </summary>
        private Nullable<float> _linageFee;
        /// <summary>
        /// Float stores values in binary, so a fee such as 0.1 is held as the nearest float rather
        /// than exactly 0.1. The code 1813 at argument 17 also shows that code strings do not rise
        /// with position: 1834 sits at 6.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1813", 11, 0, 17, 0, 17)]
        [Range(System.Single.MinValue, System.Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> LinageFee
        {
            get { return this._linageFee; }
            set
            {
                this.TrackChange("LinageFee", this._linageFee, value);
                this._linageFee = value;
                this.OnPropertyChangedWithoutTrack("LinageFee");
            }
        }

        /// <summary>
        /// MultipleEntry has the highest fourth and sixth arguments, 18. Across the eighteen
        /// attributed properties, those two arguments are always equal and cover 1 through 18 once
        /// each.
        /// </summary>
        private Boolean _multipleEntry;
        [XmitChange]
        [TransmittalCode("1841", 0, 0, 18, 0, 18)]
        public Boolean MultipleEntry
        {
            get { return this._multipleEntry; }
            set
            {
                this.TrackChange("MultipleEntry", this._multipleEntry, value);
                this._multipleEntry = value;
                this.OnPropertyChangedWithoutTrack("MultipleEntry");
            }
        }

        #endregion
    }
}
