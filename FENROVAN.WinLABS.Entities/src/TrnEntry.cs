/*
 * Holds the data of a TrnEntry as a change-tracked entity that links to an OBSession, a Person and
 * a Center through the nullable keys OBSessionId, EntryContactId and CenterId. Every property
 * setter follows the same order: it calls TrackChange with the property name, the old field value
 * and the new value, then stores the value, then raises OnPropertyChangedWithoutTrack with the
 * same name. The class defines no other methods. Its rules are carried by attributes: the
 * DataAnnotations Range and StringLength, plus ForeignKey, SQLDate, XmitChange and
 * TransmittalCode, read by whatever inspects them.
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
    /// Every member is a property built on the pattern shown in Id, so a new property must copy the
    /// same three setter steps to be tracked and announced like the rest.
    /// </summary>
    public class TrnEntry : DatabaseEntity, IXmitChange, IEntity
    {
        #region Properties

        private Int64 _id;
        [XmitChange]
        [TransmittalCode("2800", 15, 0, 1, 0, 1)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override Int64 Id
        {
            get { return this._id; }
            set
            {
                // Called before the field is assigned, so it receives the value being replaced;
                // swapping this line with the next would pass the new value twice and lose the old
                // one.
                this.TrackChange("Id", this._id, value);
                this._id = value;
                // Raised only after the field holds the new value, so a handler reading Id sees
                // the update; the setter does not compare old and new, so assigning an equal value
                // still runs both calls.
                this.OnPropertyChangedWithoutTrack("Id");
            }
        }

        private Nullable<Int64> _oBSessionId;
        /// <summary>
        /// The final argument is true here, as on the other nullable keys EntryContactId and
        /// CenterId, and Range lets a null OBSessionId through, so the reference can be left unset.
        /// </summary>
        [ForeignKey("TrnEntry$OBSessionTrnEntry", "TrnEntry", "OBSessionId", "OBSession", "Id", true)]
        [XmitChange]
        [TransmittalCode("2802", 15, 0, 2, 0, 2)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int64> OBSessionId
        {
            get { return this._oBSessionId; }
            set
            {
                this.TrackChange("OBSessionId", this._oBSessionId, value);
                this._oBSessionId = value;
                this.OnPropertyChangedWithoutTrack("OBSessionId");
            }
        }

        private Nullable<Int32> _entryNumber;
        [XmitChange]
        [TransmittalCode("2803", 6, 0, 3, 0, 3)]
        [Range(-2147483648, 2147483647, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int32> EntryNumber
        {
            get { return this._entryNumber; }
            set
            {
                this.TrackChange("EntryNumber", this._entryNumber, value);
                this._entryNumber = value;
                this.OnPropertyChangedWithoutTrack("EntryNumber");
            }
        }

        private Nullable<Int64> _entryContactId;
        /// <summary>
        /// Its code string 2812 is out of numeric step with its neighbours, while its fourth and
        /// sixth arguments (4) follow declaration order, so the code strings and the position
        /// numbers cannot be derived from each other.
        /// </summary>
        [ForeignKey("TrnEntry$PersonTrnEntry", "TrnEntry", "EntryContactId", "Person", "Id", true)]
        [XmitChange]
        [TransmittalCode("2812", 15, 0, 4, 0, 4)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int64> EntryContactId
        {
            get { return this._entryContactId; }
            set
            {
                this.TrackChange("EntryContactId", this._entryContactId, value);
                this._entryContactId = value;
                this.OnPropertyChangedWithoutTrack("EntryContactId");
            }
        }

        private Nullable<Int16> _localAssociationId;
        [XmitChange]
        [TransmittalCode("2804", 15, 0, 5, 0, 5)]
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int16> LocalAssociationId
        {
            get { return this._localAssociationId; }
            set
            {
                this.TrackChange("LocalAssociationId", this._localAssociationId, value);
                this._localAssociationId = value;
                this.OnPropertyChangedWithoutTrack("LocalAssociationId");
            }
        }

        private System.String _sponsorName;
        [XmitChange]
        [TransmittalCode("2805", 0, 0, 6, 0, 6)]
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        public System.String SponsorName
        {
            get { return this._sponsorName; }
            set
            {
                this.TrackChange("SponsorName", this._sponsorName, value);
                this._sponsorName = value;
                this.OnPropertyChangedWithoutTrack("SponsorName");
            }
        }

        private Nullable<System.DateTime> _receivedDate;
        [XmitChange]
        [TransmittalCode("2806", 8, 0, 7, 0, 7)]
        [SQLDate(true)]
        public Nullable<System.DateTime> ReceivedDate
        {
            get { return this._receivedDate; }
            set
            {
                this.TrackChange("ReceivedDate", this._receivedDate, value);
                this._receivedDate = value;
                this.OnPropertyChangedWithoutTrack("ReceivedDate");
            }
        }

        private System.String _status;
        [XmitChange]
        [TransmittalCode("2807", 0, 0, 8, 0, 8)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public System.String Status
        {
            get { return this._status; }
            set
            {
                this.TrackChange("Status", this._status, value);
                this._status = value;
                this.OnPropertyChangedWithoutTrack("Status");
            }
        }

        private Nullable<System.DateTime> _confirmedDate;
        [XmitChange]
        [TransmittalCode("2808", 8, 0, 9, 0, 9)]
        [SQLDate(true)]
        public Nullable<System.DateTime> ConfirmedDate
        {
            get { return this._confirmedDate; }
            set
            {
                this.TrackChange("ConfirmedDate", this._confirmedDate, value);
                this._confirmedDate = value;
                this.OnPropertyChangedWithoutTrack("ConfirmedDate");
            }
        }

        private Nullable<System.DateTime> _rejectedDate;
        [XmitChange]
        [TransmittalCode("2809", 8, 0, 10, 0, 10)]
        [SQLDate(true)]
        public Nullable<System.DateTime> RejectedDate
        {
            get { return this._rejectedDate; }
            set
            {
                this.TrackChange("RejectedDate", this._rejectedDate, value);
                this._rejectedDate = value;
                this.OnPropertyChangedWithoutTrack("RejectedDate");
            }
        }

        private System.String _rejectedReason;
        /// <summary>
        /// RejectedReason and LaneAssignmentRequest carry no StringLength, so no length limit is
        /// checked on them here.
        /// </summary>
        [XmitChange]
        [TransmittalCode("2810", 0, 0, 11, 0, 11)]
        public System.String RejectedReason
        {
            get { return this._rejectedReason; }
            set
            {
                this.TrackChange("RejectedReason", this._rejectedReason, value);
                this._rejectedReason = value;
                this.OnPropertyChangedWithoutTrack("RejectedReason");
            }
        }

        private System.String _laneAssignmentRequest;
        [XmitChange]
        [TransmittalCode("2811", 0, 0, 12, 0, 12)]
        public System.String LaneAssignmentRequest
        {
            get { return this._laneAssignmentRequest; }
            set
            {
                this.TrackChange("LaneAssignmentRequest", this._laneAssignmentRequest, value);
                this._laneAssignmentRequest = value;
                this.OnPropertyChangedWithoutTrack("LaneAssignmentRequest");
            }
        }

        /// <summary>
        /// XmitChangeFlag is the only property here without XmitChange or TransmittalCode, yet its
        /// setter still goes through TrackChange. The position numbers in the attributes skip it,
        /// going from 12 on LaneAssignmentRequest to 13 on AccountBalance.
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

        private float _accountBalance;
        [XmitChange]
        [TransmittalCode("2813", 11, 0, 13, 0, 13)]
        [Range(System.Single.MinValue, System.Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float AccountBalance
        {
            get { return this._accountBalance; }
            set
            {
                this.TrackChange("AccountBalance", this._accountBalance, value);
                this._accountBalance = value;
                this.OnPropertyChangedWithoutTrack("AccountBalance");
            }
        }

        /// <summary>
        /// Non-nullable, so a new entity starts with false here, as it does in XmitChangeFlag.
        /// </summary>
        private Boolean _statementChangedFlag;
        [XmitChange]
        [TransmittalCode("2814", 0, 0, 14, 0, 14)]
        public Boolean StatementChangedFlag
        {
            get { return this._statementChangedFlag; }
            set
            {
                this.TrackChange("StatementChangedFlag", this._statementChangedFlag, value);
                this._statementChangedFlag = value;
                this.OnPropertyChangedWithoutTrack("StatementChangedFlag");
            }
        }

        private Nullable<Int64> _centerId;
        /// <summary>
        /// Nullable like OBSessionId and EntryContactId, so all three references of this entity can
        /// be left unset.
        /// </summary>
        [ForeignKey("TrnEntry$Center", "TrnEntry", "CenterId", "Center", "Id", true)]
        [XmitChange]
        [TransmittalCode("2815", 15, 0, 15, 0, 15)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<Int64> CenterId
        {
            get { return this._centerId; }
            set
            {
                this.TrackChange("CenterId", this._centerId, value);
                this._centerId = value;
                this.OnPropertyChangedWithoutTrack("CenterId");
            }
        }

        #endregion
    }
}
