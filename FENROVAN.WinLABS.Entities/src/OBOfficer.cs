/*
 * Represents a person holding a role in a session, joining an OBSession row and a Person row by id
 * with a role code of at most two characters. The tracked properties follow the TrackChange,
 * store, OnPropertyChangedWithoutTrack sequence, and the four that carry XmitChange also carry a
 * TransmittalCode. A second group of plain auto-properties holds name, address and national-id
 * parts. The read-only ContactInfo, NationalId and FullName properties format those parts into
 * display text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Reporting;

namespace FENROVAN.WinLABS.Entities
{
    public class OBOfficer : DatabaseEntity, IXmitChange, IYouthObject, IPersonRelation, IEntity
    {
        private long _id;
		private long _oBSessionId;
		private long _personId;
		private string _role;
		private bool _xmitChangeFlag;
		private bool _replicationLock;
		private bool _isYouth;


		/// <summary>
        /// Unique row identifier
        /// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("0500", 15, 0, 1, 0, 1)]
        public override long Id
        {
		    get { return _id; }
		    set
		    {
				TrackChange("Id", _id, value); 
				_id = value; 
				OnPropertyChangedWithoutTrack("Id");
		    }
        }

		[XmitChange]
		[TransmittalCode("0502", 15, 0, 2, 0, 2)]
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("OBOfficer$OBSession", "OBOfficer", "OBSessionId", "OBSession", "Id", false)]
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
		[XmitChange]
		[TransmittalCode("0504", 15, 0, 3, 0, 3)]
		[ForeignKey("OBOfficer$Person", "OBOfficer", "PersonId", "Person", "Id", false)]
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

		[XmitChange]
		[Required(ErrorMessage = "Field is Required")]
		[StringLength(2, ErrorMessage = "Max Length is 2")]
		[TransmittalCode("0506", 0, 0, 4, 0, 4)]
		public string Role
		{
		    get { return _role; }
		    set
		    {
		        TrackChange("Role", _role, value); 
				_role = value; 
				OnPropertyChangedWithoutTrack("Role");
		    }
		}

		/// <summary>
		/// XmitChangeFlag, ReplicationLock and IsYouth are tracked like the other columns but have
		/// neither XmitChange nor TransmittalCode.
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


		/// <summary>
		/// ContactInfo is computed on each read, and a null part becomes empty text. For example,
		/// Address1 "1 Main St" with a null City yields "1 Main St, , ST, 12345".
		/// </summary>
		public string ContactInfo
		{
		    get
		    {
		    	return string.Format("{0}, {1}, {2}, {3}",Address1, City, State, Zip);
		    }
            
        }


		/// <summary>
		/// These auto-properties bypass TrackChange and OnPropertyChangedWithoutTrack, so setting
		/// them is neither tracked nor announced. They also carry no validation attributes.
		/// </summary>
		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string RoleName { get; set; }

		public string Address1 { get; set; }

		public string City { get; set; }

		public string State { get; set; }

		public string Zip { get; set; }

		public short NationalIDPrefix { get; set; }

		public int NationalIDSuffix { get; set; }

		/// <summary>
		/// Both parts are printed without padding and joined by a hyphen: prefix 12 and suffix 345
		/// give "12-345", and an officer whose parts were never set gives "0-0".
		/// </summary>
		public string NationalId
		{
		    get
		    {
		    	string prefix=this.NationalIDPrefix.ToString();
		    	string suffex=this.NationalIDSuffix.ToString();
				return prefix+ "-"+suffex;
		    }

		}

		/// <summary>
		/// Null names become empty text, so FirstName "Sam" with a null LastName gives "Sam " with
		/// a trailing space.
		/// </summary>
		public string FullName
		{
		    get
		    {
		    	return string.Format("{0} {1}",this.FirstName,this.LastName);
		    }

		}
	}
}
