/*
 * Represents one membership purchase for a person: its keys, product, validity dates, per-level
 * dues and who collects each, and its void, validation and transmittal state. Each property above
 * the Additional Properties marker keeps a backing field. On set, it hands the old and new value
 * to TrackChange before overwriting the field, then calls OnPropertyChangedWithoutTrack, so the
 * change record and the stored value move together. Attributes on those properties declare
 * validation limits, foreign keys, date columns and transmittal codes. The members after the
 * marker compute dues totals, season and year labels, currency and a year-month key from the
 * stored fields on every read, while Alias, MembershipProduct and the national id parts sit
 * outside change tracking.
 */
using System;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Entities
{
	/// <summary>
	/// The class attribute supplies the delete-refusal message text. Among the properties, exactly
	/// those tagged XmitChange also carry a TransmittalCode. Bookkeeping fields such as
	/// Transmitted, XmitChangeFlag, DoNotTransmit, PrimaryMembership, PriorYearAverage,
	/// ReplicationLock, DateModified and IsYouth carry neither.
	/// </summary>
	[XmitChangeErroMessage("Memberships with untransmitted changes cannot be deleted.")]
	public class BowlerMembership : DatabaseEntity, ITransmittable, IXmitChange, IBowlingYearSource, ISystemOfRecord, IYouthObject, IPersonRelation, IEntity, ICacheable
	{
        private long _id;
        /// <summary>
        /// (Key) 0700 
        /// Required field,
        /// Range from  -9.223372036854776e+18 to 9.223372036854776e+18 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0700", 15, 0, 1, 0, 1 )]
		[System.ComponentModel.DataAnnotations.Range(-9.22337203685477580E+18, 9.22337203685477580E+18, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id
		{
			get
			{
				return _id;
			}
			set
			{
			
				// TrackChange must run before the assignment because it is given _id while the
				// field still holds the old value; moved below the next statement, it would record
				// the new value as both old and new. Each tracked setter in this class keeps the
				// same order.
				TrackChange( "Id", _id, value );
				// The notification fires only after the field is updated, so a handler that reads
				// Id sees the new value.
				_id = value; OnPropertyChangedWithoutTrack("Id");

			}
		}

        /// <summary>
        /// The last ForeignKey argument is false here and for MembershipProductId but true for the
        /// nullable OBSessionId, matching which of the three key properties can hold null.
        /// </summary>
        private long _personId;
        /// <summary>
        /// (FK) 0704 
        /// Required field,
        /// Range from  -9.223372036854776e+18 to 9.223372036854776e+18 
        /// </summary>
		[TransmittalCode( "0704", 15, 0, 3, 0, 3 )]
        [ForeignKey("BowlerMembership$PeopleBowlerMemberships", "BowlerMembership", "PersonId", "Person", "Id", false)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(-9.22337203685477580E+18, 9.22337203685477580E+18, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long PersonId
		{
			get
			{
				return _personId;
			}
			set
			{
			
				TrackChange( "PersonId", _personId, value );
				_personId = value; OnPropertyChangedWithoutTrack("PersonId");

			}
		}

        /// <summary>
        /// The three required dates use SQLDateAttribute with no argument, whereas the nullable
        /// dates DateFulfilled, DateTransmitted, VoidDate and DateModified pass true.
        /// </summary>
        private System.DateTime _purchaseDate;
        /// <summary>
        /// 0706 
        /// Required field 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0706", 8, 0, 4, 0, 4 )]
		[SQLDateAttribute]
		public System.DateTime PurchaseDate
		{
			get
			{
				return _purchaseDate;
			}
			set
			{
			
				TrackChange( "PurchaseDate", _purchaseDate, value );
				_purchaseDate = value; OnPropertyChangedWithoutTrack("PurchaseDate");

			}
		}

        /// <summary>
        /// Null when no bowling year is recorded; LeagueBowlingYear turns a null year into an empty
        /// string.
        /// </summary>
        private System.Nullable<System.Int16> _bowlingYear;
        /// <summary>
        /// 0738 
        /// Range from -32768 to 32767 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0738", 4, 0, 22, 0, 22 )]
		[System.ComponentModel.DataAnnotations.Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Int16> BowlingYear
		{
			get
			{
				return _bowlingYear;
			}
			set
			{
			
				TrackChange( "BowlingYear", _bowlingYear, value );
				_bowlingYear = value; OnPropertyChangedWithoutTrack("BowlingYear");

			}
		}

        /// <summary>
        /// LeagueBowlingSeason passes this value to GetBowlingSeason, which returns it only when it
        /// equals one of the DefaultAverageSeasons names.
        /// </summary>
        private string _season;
        /// <summary>
        /// 0740 
        /// Max Length is 1 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0740", 11, 0, 23, 0, 23 )]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public string Season
		{
			get
			{
				return _season;
			}
			set
			{
			
				TrackChange( "Season", _season, value );
				_season = value; OnPropertyChangedWithoutTrack("Season");

			}
		}

        /// <summary>
        /// Setting this key does not touch the MembershipProduct reference further down, and
        /// assigning that reference does not update this key; the caller keeps the two in step.
        /// </summary>
        private long _membershipProductId;
        /// <summary>
        /// (FK) 0742 
        /// Required field,
        /// Range from  -9.223372036854776e+18 to 9.223372036854776e+18 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0742", 15, 0, 24, 0, 24 )]
        [ForeignKey("BowlerMembership$MembershipProducts", "BowlerMembership", "MembershipProductId", "MembershipProduct", "Id", false)]
		[System.ComponentModel.DataAnnotations.Range(-9.22337203685477580E+18, 9.22337203685477580E+18, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long MembershipProductId
		{
			get
			{
				return _membershipProductId;
			}
			set
			{
			
				TrackChange( "MembershipProductId", _membershipProductId, value );
				_membershipProductId = value; OnPropertyChangedWithoutTrack("MembershipProductId");

			}
		}

        private System.DateTime _goodFrom;
        /// <summary>
        /// 0710 
        /// Required field 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0710", 8, 0, 6, 0, 6 )]
		[SQLDateAttribute]
		public System.DateTime GoodFrom
		{
			get
			{
				return _goodFrom;
			}
			set
			{
			
				TrackChange( "GoodFrom", _goodFrom, value );
				_goodFrom = value; OnPropertyChangedWithoutTrack("GoodFrom");

			}
		}

        /// <summary>
        /// IsCurrent compares only this end date with today, so a membership whose GoodFrom lies in
        /// the future still counts as current.
        /// </summary>
        private System.DateTime _goodThrough;
        /// <summary>
        /// 0712 
        /// Required field 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0712", 8, 0, 7, 0, 7 )]
		[SQLDateAttribute]
		public System.DateTime GoodThrough
		{
			get
			{
				return _goodThrough;
			}
			set
			{
			
				TrackChange( "GoodThrough", _goodThrough, value );
				_goodThrough = value; OnPropertyChangedWithoutTrack("GoodThrough");

			}
		}

        /// <summary>
        /// Tracked and notified like the fields above, but it has no XmitChange mark and no
        /// transmittal code.
        /// </summary>
        private bool _primaryMembership;
		public bool PrimaryMembership
		{
			get
			{
				return _primaryMembership;
			}
			set
			{
			
				TrackChange( "PrimaryMembership", _primaryMembership, value );
				_primaryMembership = value; OnPropertyChangedWithoutTrack("PrimaryMembership");

			}
		}

        /// <summary>
        /// Code naming who collects LocalDues. TotalLeagueDues and TotalDuesFromNational compare it
        /// to CollectFromChoices codes by exact, case-sensitive string equality, so a null or
        /// differently cased value matches no non-null code.
        /// </summary>
        private string _collectLocalFrom;
        /// <summary>
        /// 0716 
        /// Max Length is 1 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0716", 0, 0, 9, 0, 9 )]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public string CollectLocalFrom
		{
			get
			{
				return _collectLocalFrom;
			}
			set
			{
			
				TrackChange( "CollectLocalFrom", _collectLocalFrom, value );
				_collectLocalFrom = value; OnPropertyChangedWithoutTrack("CollectLocalFrom");

			}
		}

        private string _collectStateFrom;
        /// <summary>
        /// 0720 
        /// Max Length is 1 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0720", 0, 0, 11, 0, 11 )]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public string CollectStateFrom
		{
			get
			{
				return _collectStateFrom;
			}
			set
			{
			
				TrackChange( "CollectStateFrom", _collectStateFrom, value );
				_collectStateFrom = value; OnPropertyChangedWithoutTrack("CollectStateFrom");

			}
		}

        /// <summary>
        /// TotalDuesFromNational checks this code against Member, League, Local and State, whereas
        /// it checks the local and state codes against ABC, WIBC and YABA.
        /// </summary>
        private string _collectNationalFrom;
        /// <summary>
        /// 0724 
        /// Max Length is 1 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0724", 0, 0, 13, 0, 13 )]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public string CollectNationalFrom
		{
			get
			{
				return _collectNationalFrom;
			}
			set
			{
			
				TrackChange( "CollectNationalFrom", _collectNationalFrom, value );
				_collectNationalFrom = value; OnPropertyChangedWithoutTrack("CollectNationalFrom");

			}
		}

        private string _creditCardNo;
        /// <summary>
        /// 0726 
        /// Max Length is 16 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0726", 0, 0, 14, 0, 14 )]
		[System.ComponentModel.DataAnnotations.StringLength(16, ErrorMessage = "Max Length is 16")]
		public string CreditCardNo
		{
			get
			{
				return _creditCardNo;
			}
			set
			{
			
				TrackChange( "CreditCardNo", _creditCardNo, value );
				_creditCardNo = value; OnPropertyChangedWithoutTrack("CreditCardNo");

			}
		}

        /// <summary>
        /// Kept as text of up to five characters rather than as a DateTime, so no date handling
        /// applies to it here.
        /// </summary>
        private string _creditCardExpDate;
        /// <summary>
        /// 0728 
        /// Max Length is 5 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0728", 8, 0, 15, 0, 15 )]
		[System.ComponentModel.DataAnnotations.StringLength(5, ErrorMessage = "Max Length is 5")]
		public string CreditCardExpDate
		{
			get
			{
				return _creditCardExpDate;
			}
			set
			{
			
				TrackChange( "CreditCardExpDate", _creditCardExpDate, value );
				_creditCardExpDate = value; OnPropertyChangedWithoutTrack("CreditCardExpDate");

			}
		}

        /// <summary>
        /// When true, TotalDuesFromNational returns 0 at once, while TotalDues and TotalLeagueDues
        /// still count the dues.
        /// </summary>
        private bool _voided;
        /// <summary>
        /// 0730 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0730", 0, 0, 16, 0, 16 )]
		public bool Voided
		{
			get
			{
				return _voided;
			}
			set
			{
			
				TrackChange( "Voided", _voided, value );
				_voided = value; OnPropertyChangedWithoutTrack("Voided");

			}
		}

        private bool _validated;
        /// <summary>
        /// 0754 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0754", 0, 0, 28, 0, 28 )]
		public bool Validated
		{
			get
			{
				return _validated;
			}
			set
			{
			
				TrackChange( "Validated", _validated, value );
				_validated = value; OnPropertyChangedWithoutTrack("Validated");

			}
		}

        /// <summary>
        /// Like XmitChangeFlag and DoNotTransmit, this state flag goes through TrackChange and
        /// notification but carries no XmitChange or TransmittalCode attribute.
        /// </summary>
        private bool _transmitted;
		public bool Transmitted
		{
			get
			{
				return _transmitted;
			}
			set
			{
			
				TrackChange( "Transmitted", _transmitted, value );
				_transmitted = value; OnPropertyChangedWithoutTrack("Transmitted");

			}
		}

        private bool _xmitChangeFlag;
		public bool XmitChangeFlag
		{
			get
			{
				return _xmitChangeFlag;
			}
			set
			{
			
				TrackChange( "XmitChangeFlag", _xmitChangeFlag, value );
				_xmitChangeFlag = value; OnPropertyChangedWithoutTrack("XmitChangeFlag");

			}
		}

        private System.Nullable<System.DateTime> _dateFulfilled;
        /// <summary>
        /// 0748 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0748", 8, 0, 27, 0, 27 )]
		[SQLDateAttribute(true)]
		public System.Nullable<System.DateTime> DateFulfilled
		{
			get
			{
				return _dateFulfilled;
			}
			set
			{
			
				TrackChange( "DateFulfilled", _dateFulfilled, value );
				_dateFulfilled = value; OnPropertyChangedWithoutTrack("DateFulfilled");

			}
		}

        private System.Nullable<System.DateTime> _dateTransmitted;
        /// <summary>
        /// 0756 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0756", 8, 0, 29, 0, 29 )]
		[SQLDateAttribute(true)]
		public System.Nullable<System.DateTime> DateTransmitted
		{
			get
			{
				return _dateTransmitted;
			}
			set
			{
			
				TrackChange( "DateTransmitted", _dateTransmitted, value );
				_dateTransmitted = value; OnPropertyChangedWithoutTrack("DateTransmitted");

			}
		}

        private bool _doNotTransmit;
		public bool DoNotTransmit
		{
			get
			{
				return _doNotTransmit;
			}
			set
			{
			
				TrackChange( "DoNotTransmit", _doNotTransmit, value );
				_doNotTransmit = value; OnPropertyChangedWithoutTrack("DoNotTransmit");

			}
		}

        /// <summary>
        /// Null means no amount; each dues total below skips a null amount, so it contributes the
        /// same as zero.
        /// </summary>
        private System.Nullable<System.Single> _localDues;
        /// <summary>
        /// 0714 
        /// Range from  -3.4028234663852886e+38 to 3.4028234663852886e+38 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0714", 11, 0, 8, 0, 8 )]
		[System.ComponentModel.DataAnnotations.Range(-3.40282346638528860E+38, 3.40282346638528860E+38, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Single> LocalDues
		{
			get
			{
				return _localDues;
			}
			set
			{
			
				TrackChange( "LocalDues", _localDues, value );
				_localDues = value; OnPropertyChangedWithoutTrack("LocalDues");

			}
		}

        private System.Nullable<System.Single> _stateDues;
        /// <summary>
        /// 0718 
        /// Range from  -3.4028234663852886e+38 to 3.4028234663852886e+38 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0718", 11, 0, 10, 0, 10 )]
		[System.ComponentModel.DataAnnotations.Range(-3.40282346638528860E+38, 3.40282346638528860E+38, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Single> StateDues
		{
			get
			{
				return _stateDues;
			}
			set
			{
			
				TrackChange( "StateDues", _stateDues, value );
				_stateDues = value; OnPropertyChangedWithoutTrack("StateDues");

			}
		}

        private System.Nullable<System.Single> _nationalDues;
        /// <summary>
        /// 0722 
        /// Range from  -3.4028234663852886e+38 to 3.4028234663852886e+38 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0722", 11, 0, 12, 0, 12 )]
		[System.ComponentModel.DataAnnotations.Range(-3.40282346638528860E+38, 3.40282346638528860E+38, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Single> NationalDues
		{
			get
			{
				return _nationalDues;
			}
			set
			{
			
				TrackChange( "NationalDues", _nationalDues, value );
				_nationalDues = value; OnPropertyChangedWithoutTrack("NationalDues");

			}
		}

        /// <summary>
        /// Stored as entered; none of the computed totals below read this value or
        /// DuesSentToNational.
        /// </summary>
        private System.Nullable<System.Single> _totalDuesToNational;
        /// <summary>
        /// 0734 
        /// Range from  -3.4028234663852886e+38 to 3.4028234663852886e+38 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0734", 11, 0, 20, 0, 20 )]
		[System.ComponentModel.DataAnnotations.Range(-3.40282346638528860E+38, 3.40282346638528860E+38, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Single> TotalDuesToNational
		{
			get
			{
				return _totalDuesToNational;
			}
			set
			{
			
				TrackChange( "TotalDuesToNational", _totalDuesToNational, value );
				_totalDuesToNational = value; OnPropertyChangedWithoutTrack("TotalDuesToNational");

			}
		}

        private System.Nullable<System.Single> _duesSentToNational;
        /// <summary>
        /// 0736 
        /// Range from  -3.4028234663852886e+38 to 3.4028234663852886e+38 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0736", 11, 0, 21, 0, 21 )]
		[System.ComponentModel.DataAnnotations.Range(-3.40282346638528860E+38, 3.40282346638528860E+38, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Single> DuesSentToNational
		{
			get
			{
				return _duesSentToNational;
			}
			set
			{
			
				TrackChange( "DuesSentToNational", _duesSentToNational, value );
				_duesSentToNational = value; OnPropertyChangedWithoutTrack("DuesSentToNational");

			}
		}

        private System.Nullable<System.Int64> _oBSessionId;
        /// <summary>
        /// (FK) 0702 
        /// Range from  -9.223372036854776e+18 to 9.223372036854776e+18 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0702", 15, 0, 2, 0, 2 )]
        [ForeignKey("BowlerMembership$OBSessionID", "BowlerMembership", "OBSessionId", "OBSession", "Id", true)]
		[System.ComponentModel.DataAnnotations.Range(-9.22337203685477580E+18, 9.22337203685477580E+18, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Int64> OBSessionId
		{
			get
			{
				return _oBSessionId;
			}
			set
			{
			
				TrackChange( "OBSessionId", _oBSessionId, value );
				_oBSessionId = value; OnPropertyChangedWithoutTrack("OBSessionId");

			}
		}

        /// <summary>
        /// Passed to TrackChange like the others but has no transmittal code, so the Range check is
        /// the only constraint declared on it.
        /// </summary>
        private System.Nullable<System.Int16> _priorYearAverage;
        /// <summary>
        /// Range from -32768 to 32767 
        /// </summary>
		[System.ComponentModel.DataAnnotations.Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Int16> PriorYearAverage
		{
			get
			{
				return _priorYearAverage;
			}
			set
			{
			
				TrackChange( "PriorYearAverage", _priorYearAverage, value );
				_priorYearAverage = value; OnPropertyChangedWithoutTrack("PriorYearAverage");

			}
		}

        private string _refulfillCard;
        /// <summary>
        /// 0766 
        /// Max Length is 1 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0766", 0, 0, 30, 0, 30 )]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public string RefulfillCard
		{
			get
			{
				return _refulfillCard;
			}
			set
			{
			
				TrackChange( "RefulfillCard", _refulfillCard, value );
				_refulfillCard = value; OnPropertyChangedWithoutTrack("RefulfillCard");

			}
		}

        /// <summary>
        /// VoidReason, VoidSignature and VoidDate are set independently of Voided; nothing in this
        /// class fills them in when Voided changes.
        /// </summary>
        private string _voidReason;
        /// <summary>
        /// 0767 
        /// Max Length is 30 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0767", 0, 0, 17, 0, 17 )]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public string VoidReason
		{
			get
			{
				return _voidReason;
			}
			set
			{
			
				TrackChange( "VoidReason", _voidReason, value );
				_voidReason = value; OnPropertyChangedWithoutTrack("VoidReason");

			}
		}

        private string _voidSignature;
        /// <summary>
        /// 0768 
        /// Max Length is 20 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0768", 0, 0, 18, 0, 18 )]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		public string VoidSignature
		{
			get
			{
				return _voidSignature;
			}
			set
			{
			
				TrackChange( "VoidSignature", _voidSignature, value );
				_voidSignature = value; OnPropertyChangedWithoutTrack("VoidSignature");

			}
		}

        private System.Nullable<System.DateTime> _voidDate;
        /// <summary>
        /// 0769 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0769", 8, 0, 19, 0, 19 )]
		[SQLDateAttribute(true)]
		public System.Nullable<System.DateTime> VoidDate
		{
			get
			{
				return _voidDate;
			}
			set
			{
			
				TrackChange( "VoidDate", _voidDate, value );
				_voidDate = value; OnPropertyChangedWithoutTrack("VoidDate");

			}
		}

        /// <summary>
        /// A non-nullable short that starts at 0; it is tracked and notified but not marked for
        /// transmittal.
        /// </summary>
        private short _replicationLock;
        /// <summary>
        /// Range from -32768 to 32767 
        /// </summary>
		[System.ComponentModel.DataAnnotations.Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short ReplicationLock
		{
			get
			{
				return _replicationLock;
			}
			set
			{
			
				TrackChange( "ReplicationLock", _replicationLock, value );
				_replicationLock = value; OnPropertyChangedWithoutTrack("ReplicationLock");

			}
		}

        private bool _doNotAllowUpdates;
        /// <summary>
        /// 0770 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0770", 0, 0, 31, 0, 31 )]
		public bool DoNotAllowUpdates
		{
			get
			{
				return _doNotAllowUpdates;
			}
			set
			{
			
				TrackChange( "DoNotAllowUpdates", _doNotAllowUpdates, value );
				_doNotAllowUpdates = value; OnPropertyChangedWithoutTrack("DoNotAllowUpdates");

			}
		}

        private System.Nullable<System.Int16> _purchasedFromNationalId;
        /// <summary>
        /// 0707 
        /// Range from -32768 to 32767 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0707", 15, 0, 5, 0, 5 )]
		[System.ComponentModel.DataAnnotations.Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		public System.Nullable<System.Int16> PurchasedFromNationalId
		{
			get
			{
				return _purchasedFromNationalId;
			}
			set
			{
			
				TrackChange( "PurchasedFromNationalId", _purchasedFromNationalId, value );
				_purchasedFromNationalId = value; OnPropertyChangedWithoutTrack("PurchasedFromNationalId");

			}
		}

        private long _systemOfRecordKey;
        /// <summary>
        /// 0774 
        /// Range from  -9.223372036854776e+18 to 9.223372036854776e+18 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0774", 15, 0, 40, 0, 40 )]
		[System.ComponentModel.DataAnnotations.Range(-9.22337203685477580E+18, 9.22337203685477580E+18, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long SystemOfRecordKey
		{
			get
			{
				return _systemOfRecordKey;
			}
			set
			{
			
				TrackChange( "SystemOfRecordKey", _systemOfRecordKey, value );
				_systemOfRecordKey = value; OnPropertyChangedWithoutTrack("SystemOfRecordKey");

			}
		}

        private short _systemOfRecordId;
        /// <summary>
        /// 0772 
        /// Range from -32768 to 32767 
        /// </summary>
		[XmitChange]
		[TransmittalCode( "0772", 15, 0, 39, 0, 39 )]
		[System.ComponentModel.DataAnnotations.Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short SystemOfRecordId
		{
			get
			{
				return _systemOfRecordId;
			}
			set
			{
			
				TrackChange( "SystemOfRecordId", _systemOfRecordId, value );
				_systemOfRecordId = value; OnPropertyChangedWithoutTrack("SystemOfRecordId");

			}
		}

        /// <summary>
        /// Setting this timestamp is passed to TrackChange in the same way as any data field.
        /// </summary>
        private System.Nullable<System.DateTime> _dateModified;
		[SQLDateAttribute(true)]
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return _dateModified;
			}
			set
			{
			
				TrackChange( "DateModified", _dateModified, value );
				_dateModified = value; OnPropertyChangedWithoutTrack("DateModified");

			}
		}

        /// <summary>
        /// A plain stored flag; nothing in this class derives it from an age or a date.
        /// </summary>
        private bool _isYouth;
		public bool IsYouth
		{
			get
			{
				return _isYouth;
			}
			set
			{
			
				TrackChange( "IsYouth", _isYouth, value );
				_isYouth = value; OnPropertyChangedWithoutTrack("IsYouth");

			}
		}
		// Additional Properties End Here


	    public string CombinedBowlingYears {
	    
            // Recomputed on every read by handing this whole instance to BowlingYearCreator.
            // Nothing is cached here, so the result follows the current field values.
            get { return BowlingYearCreator.GetCombinedBowlingYear(this); }
            
	    }

	    /// <summary>
	    /// Sums only the dues whose collect-from code equals the League choice's code, skipping
	    /// null amounts. Example: local 10 collected by League, state 5 collected by another choice
	    /// and national 20 collected by League give 30.
	    /// </summary>
	    public float TotalLeagueDues
        {
            get
            {
                string coll = Entities.CollectFromChoices.League.Code;
                // Accumulates in float, so amounts with cents are summed with single-precision
                // rounding.
                float dues = 0;
                // Each pair of ifs has no braces; the inner if is the whole body of the outer one,
                // so a matching code with a null amount adds nothing.
                if (CollectLocalFrom == coll)
                    if (LocalDues.HasValue)
                        dues = dues + LocalDues.Value;
                if (CollectStateFrom == coll)
                    if (StateDues.HasValue)
                        dues = dues + StateDues.Value;
                if (CollectNationalFrom == coll)
                    if (NationalDues.HasValue)
                        dues = dues + NationalDues.Value;
                return dues;
            }
        }
        /// <summary>
        /// Adds all three amounts regardless of collect-from codes or Voided. Local 10, state 5 and
        /// national 20 give 35, and three null amounts give 0.
        /// </summary>
        public float TotalDues
        {
            get
            {
                float dues = 0;
                
                if (LocalDues.HasValue)
                    dues = dues + LocalDues.Value;
                if (StateDues.HasValue)
                    dues = dues + StateDues.Value;
                if (NationalDues.HasValue)
                    dues = dues + NationalDues.Value;
                return dues;
            }
        }


        /// <summary>
        /// Adds local and state dues collected under ABC, WIBC or YABA and subtracts national dues
        /// collected under Member, League, Local or State. Example: local 10 via ABC, state 5 via
        /// League and national 20 via Member give 10 - 20 = -10, so the result can be negative.
        /// </summary>
        public float TotalDuesFromNational
        {
            get
            {
                float dues = 0;
                
                // A voided membership short-circuits to 0 before any amount or code is inspected.
                if (Voided) return 0;
               
                // This check compares against the choice's Code, as TotalLeagueDues does, so
                // CollectLocalFrom holds the same form for each total to count it.
                if (LocalDues.HasValue)
                    if (CollectLocalFrom == CollectFromChoices.ABC.Code || CollectLocalFrom == CollectFromChoices.WIBC.Code || CollectLocalFrom == CollectFromChoices.YABA.Code)              
                    dues = dues + LocalDues.Value;
                
                if (StateDues.HasValue)
                    if (CollectStateFrom == CollectFromChoices.ABC.Code || CollectStateFrom == CollectFromChoices.WIBC.Code || CollectStateFrom == CollectFromChoices.YABA.Code)                    
                    dues = dues + StateDues.Value;

                // This branch subtracts rather than adds, so a national amount lowers the total
                // whenever its code is one of the four listed.
                if (NationalDues.HasValue)
                    if (CollectNationalFrom == CollectFromChoices.Member.Code || CollectNationalFrom == CollectFromChoices.League.Code || CollectNationalFrom == CollectFromChoices.Local.Code || CollectNationalFrom == CollectFromChoices.State.Code)                    
                    dues = dues - NationalDues.Value;
                return dues;
            }
        }

        /// <summary>
        /// Acts as a filter: it returns the input unchanged when it equals one of the four
        /// DefaultAverageSeasons names, and an empty string otherwise, including for null. The four
        /// checks are independent ifs, so if two names were equal the later match would set the
        /// result, which is the same string either way.
        /// </summary>
        private string GetBowlingSeason(string season)
	    {
	        string Season = "";

	        if (DefaultAverageSeasons.SummerIfNoWinter.Name == season)
	        {
	            Season = DefaultAverageSeasons.SummerIfNoWinter.Name;
	        }
	        if (DefaultAverageSeasons.SummerOnly.Name == season)
	        {
	            Season = DefaultAverageSeasons.SummerOnly.Name;
	        }
	        if (DefaultAverageSeasons.WinterAndSummer.Name == season)
	        {
	            Season = DefaultAverageSeasons.WinterAndSummer.Name;
	        }
	        if (DefaultAverageSeasons.WinterOnly.Name == season)
	        {
	            Season = DefaultAverageSeasons.WinterOnly.Name;
	        }
	        return Season;
	    }

        public string LeagueBowlingSeason
        {
            get
            {
                string season = GetBowlingSeason(Season);
                return season;
            }
        }

        /// <summary>
        /// Formats the year as a span ending in the next year's last two digits: 2023 gives "2023 -
        /// 24", because (2023 + 1) becomes "2024" and Substring(2, 2) takes "24". A null year gives
        /// an empty string.
        /// </summary>
        public string LeagueBowlingYear
        {
            get
            {

                string bowlingYear = "";

                if (BowlingYear != null)
                {
                    if (BowlingYear.ToString().Length == 0)
                    { bowlingYear = BowlingYear.ToString(); }
                    else
                    { bowlingYear = BowlingYear + " - " + (BowlingYear + 1).ToString().Substring(2, 2); }
                }
                return bowlingYear;

            }
        }

	    /// <summary>
	    /// A fixed 60 with no backing field, so it is never stored, tracked or transmitted.
	    /// </summary>
	    public int GracePeriod
	    {

	        get {return 60;}
	        
	    }

        string _alias;
        /// <summary>
        /// The getter prefers MembershipProduct.Alias whenever a product is attached, so a value
        /// written through the setter is read back only while MembershipProduct is null. The setter
        /// writes _alias directly and skips TrackChange and notification.
        /// </summary>
        public string Alias
        {

            get
            {
                if (MembershipProduct == null)
                    return _alias;

                return MembershipProduct.Alias; 
            }
            set
            {
                _alias = value;
            }
        }

        /// <summary>
        /// A plain auto-property with no change tracking. It drives Alias but is never checked
        /// against MembershipProductId.
        /// </summary>
        public MembershipProduct MembershipProduct { get; set; }
        
        public bool IsCurrent
        {
            get
            {
                // The comparison is inclusive, so a GoodThrough equal to DateUtility.Today still
                // counts as current. As with any DateTime comparison, the time parts of both
                // values take part.
                return GoodThrough >= FENROVAN.WinLABS.Common.Utilities.DateUtility.Today;
            }
        }

        public string YearMonth
        {
            get
            {
                // Joins the purchase year with a two-digit month: year 2023 and month 3 give
                // "202303". For four-digit years, these strings sort in date order.
                return PurchaseDate.Year.ToString() + PadStartZero(PurchaseDate.Month);
            }
        }
        /// <summary>
        /// Pads a one-digit PurchaseDate.Month with a leading zero: 3 becomes "03", while 10 to 12
        /// stay as they are.
        /// </summary>
        string PadStartZero(int month)
        {
            string monthString = PurchaseDate.Month.ToString();
            if (monthString.Length == 1)
                monthString = "0" + monthString;
            return monthString;
        }

        /// <summary>
        /// 0782
        /// </summary>
        public short NationalIdPrefix
        {
            // Unlike the fields above, these auto-properties and NationalIdSuffix bypass
            // TrackChange and OnPropertyChangedWithoutTrack and carry no transmittal attribute.
            get;set;
        }

        /// <summary>
        /// 0786
        /// </summary>
        public int NationalIdSuffix
        {

            get;set;
        }
	}
}
