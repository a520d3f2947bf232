/*
 * Holds a Score, a GameNumber and a starting and ending frame for the person in the required
 * PersonId, optionally tied to a TrnTeamParticipant through the nullable TrnTeamParticipantId.
 * Every setter records the property name with the old and new values through TrackChange before
 * storing the value, then raises OnPropertyChangedWithoutTrack, so handlers see the stored value.
 * Apart from these accessors the class defines no behaviour; its rules sit in the DataAnnotations
 * Range checks and the ForeignKey, XmitChange and TransmittalCode attributes.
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
    /// Unlike TrnEntry and TrnIncludedEvent it also declares IPersonRelation; PersonId is the only
    /// person key among its properties.
    /// </summary>
    public class TrnIndividualGameScore : DatabaseEntity, IXmitChange, IPersonRelation, IEntity
    {
        #region Properties

        private Int64 _id;
        [XmitChange]
        [TransmittalCode("2600", 15, 0, 1, 0, 1)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override Int64 Id
        {
            get { return this._id; }
            set
            {
                // TrackChange runs before the assignment so it sees the old Id; reversing the two
                // lines would pass the new value as both old and new.
                this.TrackChange("Id", this._id, value);
                this._id = value;
                this.OnPropertyChangedWithoutTrack("Id");
            }
        }

        private Int64 _personId;
        /// <summary>
        /// The false final argument goes with the non-nullable Int64, while TrnTeamParticipantId
        /// below is nullable and passes true.
        /// </summary>
        [ForeignKey("TrnIndividualGameScore$PersonTrnIndividualGameScore", "TrnIndividualGameScore", "PersonId", "Person", "Id", false)]
        [XmitChange]
        [TransmittalCode("2602", 15, 0, 2, 0, 2)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64 PersonId
        {
            get { return this._personId; }
            set
            {
                this.TrackChange("PersonId", this._personId, value);
                this._personId = value;
                this.OnPropertyChangedWithoutTrack("PersonId");
            }
        }

        private Nullable<Int64> _trnTeamParticipantId;
        [ForeignKey("TrnIndividualGameScore$TrnTeamParticipantTrnIndividualGameScore", "TrnIndividualGameScore", "TrnTeamParticipantId", "TrnTeamParticipant", "Id", true)]
        [XmitChange]
        [TransmittalCode("2603", 15, 0, 3, 0, 3)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int64> TrnTeamParticipantId
        {
            get { return this._trnTeamParticipantId; }
            set
            {
                this.TrackChange("TrnTeamParticipantId", this._trnTeamParticipantId, value);
                this._trnTeamParticipantId = value;
                this.OnPropertyChangedWithoutTrack("TrnTeamParticipantId");
            }
        }

        private Nullable<Int16> _gameNumber;
        [XmitChange]
        [TransmittalCode("2604", 6, 0, 4, 0, 4)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> GameNumber
        {
            get { return this._gameNumber; }
            set
            {
                this.TrackChange("GameNumber", this._gameNumber, value);
                this._gameNumber = value;
                this.OnPropertyChangedWithoutTrack("GameNumber");
            }
        }

        private Nullable<Int16> _score;
        [XmitChange]
        [TransmittalCode("2607", 6, 0, 7, 0, 7)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> Score
        {
            get { return this._score; }
            set
            {
                this.TrackChange("Score", this._score, value);
                this._score = value;
                this.OnPropertyChangedWithoutTrack("Score");
            }
        }

        /// <summary>
        /// With no XmitChange or TransmittalCode attribute it stays outside the numbered set from 1
        /// to 7, though its setter still calls TrackChange.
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

        private Nullable<Int16> _startingFrame;
        /// <summary>
        /// StartingFrame (2605, 5) and EndingFrame (2606, 6) are two separate nullable values, and
        /// no code here relates one to the other.
        /// </summary>
        [XmitChange]
        [TransmittalCode("2605", 6, 0, 5, 0, 5)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> StartingFrame
        {
            get { return this._startingFrame; }
            set
            {
                this.TrackChange("StartingFrame", this._startingFrame, value);
                this._startingFrame = value;
                this.OnPropertyChangedWithoutTrack("StartingFrame");
            }
        }

        private Nullable<Int16> _endingFrame;
        [XmitChange]
        [TransmittalCode("2606", 6, 0, 6, 0, 6)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> EndingFrame
        {
            get { return this._endingFrame; }
            set
            {
                this.TrackChange("EndingFrame", this._endingFrame, value);
                this._endingFrame = value;
                this.OnPropertyChangedWithoutTrack("EndingFrame");
            }
        }

        #endregion
    }
}
