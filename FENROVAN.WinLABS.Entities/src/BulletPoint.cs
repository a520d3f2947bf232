/*
 * Holds one announcement record: an owner code, a national code, up to six message lines, an
 * availability window, a required flag and a sort order, all as change-tracked properties on a
 * DatabaseEntity. Every setter follows the same three steps. It hands the property name with the
 * old and new values to TrackChange, stores the new value, then raises a change notification
 * through OnPropertyChangedWithoutTrack. DataAnnotations attributes on each property set its
 * validation limits. Ten of the fourteen properties also carry XmitChange and TransmittalCode
 * attributes for code outside this class to read.
 */
using System;

using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Entities
{
	/// <summary>Entity declaration for BulletPoint.</summary>
	public class BulletPoint : DatabaseEntity, IXmitChange
	{
		#region Definition of Properties
		
		/// <summary>
		/// Backing store for Id. Inside this class it is assigned only through the Id setter, so
		/// every write is tracked and announced. The Range bounds on Id are exactly long.MinValue
		/// and long.MaxValue, so that check accepts every value the type can hold.
		/// </summary>
		private long _id;
		
		/// <summary>Primary key.</summary>
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3300", 15, 0, 1, 0, 1)]
		[System.ComponentModel.DataAnnotations.Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id
		{
			get
			{
				return _id;
			}
			set
			{
				// TrackChange is called before the assignment so that it receives the value still
				// held in _id as the old value. If the field were written first, both arguments
				// would equal the new value.
				TrackChange("Id", _id, value);
				_id = value;
				// The notification is raised last, so a handler that reads Id back sees the value
				// just stored.
				OnPropertyChangedWithoutTrack("Id");
			}
		}
		
		/// <summary>
		/// Owner is capped at one character by StringLength. StringLength treats null as valid, so
		/// an unset owner passes validation.
		/// </summary>
		private string _owner;
		/// <summary>1-Previous winners list to appear in printed programs. 2-appears on center score sheet</summary>
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		[TransmittalCode("3302", 0, 0, 2, 0, 2)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		public string Owner
		{
			get
			{
				return _owner;
			}
			// The setter makes no comparison itself, so assigning the value already held still
			// calls TrackChange and raises the notification. Whether such a write is recorded is
			// left to TrackChange.
			set
			{
				TrackChange("Owner", _owner, value);
				_owner = value;
				OnPropertyChangedWithoutTrack("Owner");
			}
		}
		
		/// <summary>
		/// NationalCode allows up to four characters, and null also passes the length check.
		/// </summary>
		private string _nationalCode;
		/// <summary>National code is of announcement type. for example: U-US, A-Alabama, etc.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(4, ErrorMessage = "Max Length is 4")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3304", 0, 0, 3, 0, 3)]
		public string NationalCode
		{
			get
			{
				return _nationalCode;
			}
			set
			{
				TrackChange("NationalCode", _nationalCode, value);
				_nationalCode = value;
				OnPropertyChangedWithoutTrack("NationalCode");
			}
		}
		
		/// <summary>
		/// Message1 through Message6 each allow up to 125 characters. Their TransmittalCode
		/// arguments continue the same sequence as the neighboring properties: the code string
		/// rises by 2 and the fourth and sixth arguments rise by 1 per property. That runs from
		/// 3300 with 1 on Id to 3318 with 10 on AvailableFrom.
		/// </summary>
		private string _message1;
		/// <summary>First line of message.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(125, ErrorMessage = "Max Length is 125")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3306", 0, 0, 4, 0, 4)]
		public string Message1
		{
			get
			{
				return _message1;
			}
			set
			{
				TrackChange("Message1", _message1, value);
				_message1 = value;
				OnPropertyChangedWithoutTrack("Message1");
			}
		}
		
		private string _message2;
		/// <summary>Second line of message.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(125, ErrorMessage = "Max Length is 125")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3308", 0, 0, 5, 0, 5)]
		public string Message2
		{
			get
			{
				return _message2;
			}
			set
			{
				TrackChange("Message2", _message2, value);
				_message2 = value;
				OnPropertyChangedWithoutTrack("Message2");
			}
		}
		
		/// <summary>
		/// On Message3 the attribute order differs from the other message lines, but the attribute
		/// arguments follow the same sequence.
		/// </summary>
		private string _message3;
		/// <summary>Third line of message.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(125, ErrorMessage = "Max Length is 125")]
		[TransmittalCode("3310", 0, 0, 6, 0, 6)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		public string Message3
		{
			get
			{
				return _message3;
			}
			set
			{
				TrackChange("Message3", _message3, value);
				_message3 = value;
				OnPropertyChangedWithoutTrack("Message3");
			}
		}
		
		private string _message4;
		/// <summary>Fourth line of message.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(125, ErrorMessage = "Max Length is 125")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3312", 0, 0, 7, 0, 7)]
		public string Message4
		{
			get
			{
				return _message4;
			}
			set
			{
				TrackChange("Message4", _message4, value);
				_message4 = value;
				OnPropertyChangedWithoutTrack("Message4");
			}
		}
		
		private string _message5;
		/// <summary>Fifth line of message.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(125, ErrorMessage = "Max Length is 125")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3314", 0, 0, 8, 0, 8)]
		public string Message5
		{
			get
			{
				return _message5;
			}
			set
			{
				TrackChange("Message5", _message5, value);
				_message5 = value;
				OnPropertyChangedWithoutTrack("Message5");
			}
		}
		
		private string _message6;
		/// <summary>Sixth line of message.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(125, ErrorMessage = "Max Length is 125")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3316", 0, 0, 9, 0, 9)]
		public string Message6
		{
			get
			{
				return _message6;
			}
			set
			{
				TrackChange("Message6", _message6, value);
				_message6 = value;
				OnPropertyChangedWithoutTrack("Message6");
			}
		}
		
		/// <summary>
		/// Required has no XmitChange or TransmittalCode attribute, unlike the message lines. Any
		/// processing that selects properties by those attributes passes over it, but its changes
		/// still go through TrackChange.
		/// </summary>
		private bool _required;
		/// <summary>indicates whether the message is required</summary>
		public bool Required
		{
			get
			{
				return _required;
			}
			set
			{
				TrackChange("Required", _required, value);
				_required = value;
				OnPropertyChangedWithoutTrack("Required");
			}
		}
		
		/// <summary>
		/// Start of the availability window, marked SQLDate(true) and sent with TransmittalCode
		/// 3318. As a DateTime? it may be null, and this class does not compare it with
		/// AvailableThrough.
		/// </summary>
		private DateTime? _availableFrom;
		/// <summary>DateFrom - displayed winner list or announcement.</summary>
		[FENROVAN.WinLABS.Entities.Attributes.SQLDate(true)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("3318", 8, 0, 10, 0, 10)]
		public DateTime? AvailableFrom
		{
			get
			{
				return _availableFrom;
			}
			set
			{
				TrackChange("AvailableFrom", _availableFrom, value);
				_availableFrom = value;
				OnPropertyChangedWithoutTrack("AvailableFrom");
			}
		}
		
		/// <summary>
		/// Shares SQLDate(true) with AvailableFrom but, unlike it, carries no XmitChange or
		/// TransmittalCode attribute.
		/// </summary>
		private DateTime? _availableThrough;
		/// <summary>DateTo - displayed winner list or announcement</summary>
		[FENROVAN.WinLABS.Entities.Attributes.SQLDate(true)]
		public DateTime? AvailableThrough
		{
			get
			{
				return _availableThrough;
			}
			set
			{
				TrackChange("AvailableThrough", _availableThrough, value);
				_availableThrough = value;
				OnPropertyChangedWithoutTrack("AvailableThrough");
			}
		}
		
		/// <summary>
		/// The flag is itself a tracked property: writing it calls TrackChange like any other
		/// field. This class never sets it on its own when other properties change.
		/// </summary>
		private bool _xmitChangeFlag;
		/// <summary>Denotes that the entity has been changed.</summary>
		public bool XmitChangeFlag
		{
			get
			{
				return _xmitChangeFlag;
			}
			set
			{
				TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
				_xmitChangeFlag = value;
				OnPropertyChangedWithoutTrack("XmitChangeFlag");
			}
		}
		
		/// <summary>
		/// Nullable, and the Range bounds equal int.MinValue and int.MaxValue. The attribute
		/// therefore rejects no int, and RangeAttribute treats null as valid.
		/// </summary>
		private int? _sortOrder;
		/// <summary>Primary sort.  1 - National, 2 - State, 9 - Temporary message</summary>
		[System.ComponentModel.DataAnnotations.Range(-2147483648, 2147483647, ErrorMessage = "Please enter a value between {1} and {2}")]
		public int? SortOrder
		{
			get
			{
				return _sortOrder;
			}
			set
			{
				TrackChange("SortOrder", _sortOrder, value);
				_sortOrder = value;
				OnPropertyChangedWithoutTrack("SortOrder");
			}
		}
		#endregion
		#region "Constructors"
		
		/// <summary>Default constructor.</summary>
		public BulletPoint()
		{
		}
		#endregion
	}
}
