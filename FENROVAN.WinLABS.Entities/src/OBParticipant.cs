/*
 * Records one person's participation in a session, linking an OBSession row and a Person row by
 * id. It also carries an active flag, a roster-change flag and an optional link to a BowlerAverage
 * row. Each stored property is written through the same sequence as in the sibling entities:
 * TrackChange with the old and new value, the field assignment, then
 * OnPropertyChangedWithoutTrack. Only Id, OBSessionId, PersonId and Active carry XmitChange and a
 * TransmittalCode; the remaining columns are tracked but not marked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Reporting;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Bowlers taking part in a particular session.
    /// </summary>
    public class OBParticipant : DatabaseEntity, IXmitChange, IYouthObject, IPersonRelation, IEntity
    {
        private long _id;
		private long _oBSessionId;
		private long _personId;
		private bool _active;
		private bool _rosterChangeFlag;
		private long? _primaryAverageId;
		private bool _xmitChangeFlag;
		private bool _replicationLock;
		private bool _isYouth;


		/// <summary>
        /// Unique row identifier
        /// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("0800", 15, 0, 1, 0, 1)]
        public override long Id
        {
		    get { return _id; }
		    set
		    {
				// The old value is read from _id before it is replaced; keep TrackChange first, or
				// it will see the new value twice.
				TrackChange("Id", _id, value); 
				_id = value; 
				OnPropertyChangedWithoutTrack("Id");
		    }
        }

		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("OBParticipant$OBSessionOBParticipant", "OBParticipant", "OBSessionId", "OBSession", "Id", false)]
		[XmitChange]
		[TransmittalCode("0802", 15, 0, 2, 0, 2)]
		public long OBSessionId
		{
		    get { return _oBSessionId; }
		    set
		    {
		        TrackChange("OBSessionId", _oBSessionId, value); 
				_oBSessionId = value; 
				OnPropertyChangedWithoutTrack("OBSessionId");
		    }
		}

		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("OBParticipant$PersonOBParticipant", "OBParticipant", "PersonId", "Person", "Id", false)]
		[XmitChange]
		[TransmittalCode("0804", 15, 0, 3, 0, 3)]
		public long PersonId
		{
		    get { return _personId; }
		    set
		    {
		        TrackChange("PersonId", _personId, value); 
				_personId = value; 
				OnPropertyChangedWithoutTrack("PersonId");
		    }
		}

		/// <summary>
		/// Active is the only boolean here marked for transmittal; its field defaults to false, so
		/// a new participant reads as not active until the property is set.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0806", 15, 0, 4, 0, 4)]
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
		/// RosterChangeFlag has no XmitChange attribute, so it sits outside the set of marked
		/// columns even though its setter tracks the change.
		/// </summary>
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

		/// <summary>
		/// PrimaryAverageId is nullable, and its ForeignKey passes true as the last argument,
		/// unlike the two required keys above, which pass false. Range does not check null, so a
		/// participant without an average still validates.
		/// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("OBParticipant$BowlerAverageOBParticipant", "OBParticipant", "PrimaryAverageId", "BowlerAverage", "Id", true)]
		public long? PrimaryAverageId
		{
		    get { return _primaryAverageId; }
		    set
		    {
		        TrackChange("PrimaryAverageId", _primaryAverageId, value); 
				_primaryAverageId = value; 
				OnPropertyChangedWithoutTrack("PrimaryAverageId");
		    }
		}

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
    }
}
