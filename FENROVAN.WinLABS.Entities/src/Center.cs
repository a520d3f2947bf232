/*
 * Holds one center record as change-tracked properties on a DatabaseEntity: a local association
 * key, name and mailing address, contact numbers, lane count, inspection date, manager and owner
 * person keys, certification number and several flags. Each stored property's setter passes its
 * name with the old and new values to TrackChange, stores the value, then raises
 * OnPropertyChangedWithoutTrack. DataAnnotations attributes set the validation limits. ForeignKey
 * attributes tie LocalAssociationId to LocalAssociation.Id, and ManagerId and OwnerId to
 * Person.Id. A group of auto-properties near the end holds display values that this class never
 * fills in or tracks, and ToString joins Id and Name.
 */
using System;

using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Entities
{
	/// <summary>Entity declaration for Center.</summary>
	public class Center : DatabaseEntity, IXmitChange, ICountryStateProvider, IYouthObject
	{
		#region Definition of Properties
		
		/// <summary>
		/// Backing store for Id, assigned in this class only through the setter. The Range bounds
		/// equal long.MinValue and long.MaxValue, so that check never rejects a value.
		/// </summary>
		private long _id;
		
		/// <summary>Primary key</summary>
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0300", 15, 0, 1, 0, 1)]
		[System.ComponentModel.DataAnnotations.Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id
		{
			get
			{
				return _id;
			}
			set
			{
				// The old value is read from _id before the assignment below replaces it.
				// Reordering these lines would pass the new value as both the old and the new
				// argument.
				TrackChange("Id", _id, value);
				_id = value;
				// Raised after the store, so listeners that read Id see the updated value.
				OnPropertyChangedWithoutTrack("Id");
			}
		}
		
		/// <summary>
		/// LocalAssociationId is non-nullable, so a new Center holds 0 here until a key is
		/// assigned. Its ForeignKey attribute ends with false, while the two nullable person keys
		/// below end with true.
		/// </summary>
		private long _localAssociationId;
		/// <summary>SubGroup key</summary>
		[FENROVAN.WinLABS.Entities.Attributes.ForeignKey("Center$LocalAssociationCenter", "Center", "LocalAssociationId", "LocalAssociation", "Id", false)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0302", 15, 0, 2, 0, 2)]
		[System.ComponentModel.DataAnnotations.Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long LocalAssociationId
		{
			get
			{
				return _localAssociationId;
			}
			set
			{
				TrackChange("LocalAssociationId", _localAssociationId, value);
				_localAssociationId = value;
				OnPropertyChangedWithoutTrack("LocalAssociationId");
			}
		}
		
		/// <summary>
		/// Name is the only property here marked Required. Null, empty or whitespace-only strings
		/// fail validation, and StringLength caps the name at 50 characters.
		/// </summary>
		private string _name;
		[System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Field is Required")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0304", 0, 0, 3, 0, 3)]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				TrackChange("Name", _name, value);
				_name = value;
				OnPropertyChangedWithoutTrack("Name");
			}
		}
		
		/// <summary>
		/// Address1 and Address2 each allow 30 characters. Both are optional, since StringLength
		/// accepts null.
		/// </summary>
		private string _address1;
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0306", 0, 0, 4, 0, 4)]
		public string Address1
		{
			get
			{
				return _address1;
			}
			set
			{
				TrackChange("Address1", _address1, value);
				_address1 = value;
				OnPropertyChangedWithoutTrack("Address1");
			}
		}
		
		private string _address2;
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0308", 0, 0, 5, 0, 5)]
		public string Address2
		{
			get
			{
				return _address2;
			}
			set
			{
				TrackChange("Address2", _address2, value);
				_address2 = value;
				OnPropertyChangedWithoutTrack("Address2");
			}
		}
		
		/// <summary>
		/// City allows up to 20 characters.
		/// </summary>
		private string _city;
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0310", 0, 0, 6, 0, 6)]
		public string City
		{
			get
			{
				return _city;
			}
			set
			{
				TrackChange("City", _city, value);
				_city = value;
				OnPropertyChangedWithoutTrack("City");
			}
		}
		
		/// <summary>
		/// State allows two characters.
		/// </summary>
		private string _state;
		/// <summary>Null when Country = non-US.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0312", 0, 0, 7, 0, 7)]
		public string State
		{
			get
			{
				return _state;
			}
			set
			{
				TrackChange("State", _state, value);
				_state = value;
				OnPropertyChangedWithoutTrack("State");
			}
		}
		
		/// <summary>
		/// Zip allows ten characters, enough for a nine-digit US code written with a hyphen.
		/// </summary>
		private string _zip;
		/// <summary>Null when Country = non-US.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0314", 0, 0, 8, 0, 8)]
		public string Zip
		{
			get
			{
				return _zip;
			}
			set
			{
				TrackChange("Zip", _zip, value);
				_zip = value;
				OnPropertyChangedWithoutTrack("Zip");
			}
		}
		
		/// <summary>
		/// Phone and Fax are plain strings of up to 15 characters, and no format is checked here.
		/// </summary>
		private string _phone;
		[System.ComponentModel.DataAnnotations.StringLength(15, ErrorMessage = "Max Length is 15")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0318", 0, 0, 10, 0, 10)]
		public string Phone
		{
			get
			{
				return _phone;
			}
			set
			{
				TrackChange("Phone", _phone, value);
				_phone = value;
				OnPropertyChangedWithoutTrack("Phone");
			}
		}
		
		private string _fax;
		[System.ComponentModel.DataAnnotations.StringLength(15, ErrorMessage = "Max Length is 15")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0320", 0, 0, 11, 0, 11)]
		public string Fax
		{
			get
			{
				return _fax;
			}
			set
			{
				TrackChange("Fax", _fax, value);
				_fax = value;
				OnPropertyChangedWithoutTrack("Fax");
			}
		}
		
		/// <summary>
		/// Lanes is a short? whose Range bounds equal the full short range. Any lane count the type
		/// can hold passes, including zero and negatives, and null passes too.
		/// </summary>
		private short? _lanes;
		/// <summary>Number of lanes.</summary>
		[System.ComponentModel.DataAnnotations.Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0324", 5, 0, 14, 0, 14)]
		public short? Lanes
		{
			get
			{
				return _lanes;
			}
			set
			{
				TrackChange("Lanes", _lanes, value);
				_lanes = value;
				OnPropertyChangedWithoutTrack("Lanes");
			}
		}
		
		/// <summary>
		/// DateLastInspected is the stored inspection date. The untracked LastInspected property
		/// further down is separate, and this class does not keep the two in step.
		/// </summary>
		private DateTime? _dateLastInspected;
		/// <summary>Last time this Center was inspected by the National Office.</summary>
		[FENROVAN.WinLABS.Entities.Attributes.SQLDate(true)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0326", 8, 0, 15, 0, 15)]
		public DateTime? DateLastInspected
		{
			get
			{
				return _dateLastInspected;
			}
			set
			{
				TrackChange("DateLastInspected", _dateLastInspected, value);
				_dateLastInspected = value;
				OnPropertyChangedWithoutTrack("DateLastInspected");
			}
		}
		
		/// <summary>
		/// Nullable key to Person.Id. Null means no manager is linked and passes the Range check.
		/// </summary>
		private long? _managerId;
		/// <summary>Primary center bowling contact.</summary>
		[FENROVAN.WinLABS.Entities.Attributes.ForeignKey("Center$PersonManagerID", "Center", "ManagerId", "Person", "Id", true)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0328", 15, 0, 16, 0, 16)]
		[System.ComponentModel.DataAnnotations.Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? ManagerId
		{
			get
			{
				return _managerId;
			}
			set
			{
				TrackChange("ManagerId", _managerId, value);
				_managerId = value;
				OnPropertyChangedWithoutTrack("ManagerId");
			}
		}
		
		/// <summary>
		/// Nullable key to Person.Id, with the same rules as ManagerId. The two keys may point to
		/// the same person, since nothing here compares them.
		/// </summary>
		private long? _ownerId;
		/// <summary>Owner / central bowling contact.</summary>
		[FENROVAN.WinLABS.Entities.Attributes.ForeignKey("Center$PersonOwnerID", "Center", "OwnerId", "Person", "Id", true)]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0330", 15, 0, 17, 0, 17)]
		[System.ComponentModel.DataAnnotations.Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? OwnerId
		{
			get
			{
				return _ownerId;
			}
			set
			{
				TrackChange("OwnerId", _ownerId, value);
				_ownerId = value;
				OnPropertyChangedWithoutTrack("OwnerId");
			}
		}
		
		/// <summary>
		/// YearBookAbbrev allows up to three characters.
		/// </summary>
		private string _yearBookAbbrev;
		/// <summary>Short name in yearbook entities.</summary>
		[System.ComponentModel.DataAnnotations.StringLength(3, ErrorMessage = "Max Length is 3")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0332", 0, 0, 18, 0, 18)]
		public string YearBookAbbrev
		{
			get
			{
				return _yearBookAbbrev;
			}
			set
			{
				TrackChange("YearBookAbbrev", _yearBookAbbrev, value);
				_yearBookAbbrev = value;
				OnPropertyChangedWithoutTrack("YearBookAbbrev");
			}
		}
		
		/// <summary>
		/// Tracked through TrackChange like the data fields, with no XmitChange or TransmittalCode
		/// attribute. This class never sets it by itself.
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
		/// Declared after YearBookAbbrev, but its TransmittalCode 0322 with 13 places it between
		/// EmailAddress (0321, 12) and Lanes (0324, 14). Declaration order and the attribute
		/// sequence therefore differ.
		/// </summary>
		private int _certificationNo;
		/// <summary>National certification number for center.</summary>
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0322", 0, 0, 13, 0, 13)]
		[System.ComponentModel.DataAnnotations.Range(-2147483648, 2147483647, ErrorMessage = "Please enter a value between {1} and {2}")]
		public int CertificationNo
		{
			get
			{
				return _certificationNo;
			}
			set
			{
				TrackChange("CertificationNo", _certificationNo, value);
				_certificationNo = value;
				OnPropertyChangedWithoutTrack("CertificationNo");
			}
		}
		
		/// <summary>
		/// EmailAddress allows 50 characters, and its format is not checked here. Its code 0321
		/// sits between Fax (0320) and CertificationNo (0322).
		/// </summary>
		private string _emailAddress;
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0321", 0, 0, 12, 0, 12)]
		public string EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			set
			{
				TrackChange("EmailAddress", _emailAddress, value);
				_emailAddress = value;
				OnPropertyChangedWithoutTrack("EmailAddress");
			}
		}
		
		/// <summary>
		/// Country allows two characters. Its TransmittalCode 0316 with 9 falls between Zip (0314,
		/// 8) and Phone (0318, 10), even though it is declared near the end.
		/// </summary>
		private string _country;
		/// <summary>Defaults to "US".</summary>
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		[FENROVAN.WinLABS.Entities.Attributes.XmitChange]
		[TransmittalCode("0316", 0, 0, 9, 0, 9)]
		public string Country
		{
			get
			{
				return _country;
			}
			set
			{
				TrackChange("Country", _country, value);
				_country = value;
				OnPropertyChangedWithoutTrack("Country");
			}
		}
		
		/// <summary>
		/// IsHidden, IsYouth and IsTraveling are tracked like the other fields but carry no
		/// XmitChange or TransmittalCode attribute.
		/// </summary>
		private bool _isHidden;
		/// <summary>Whether or not this center is hidden.</summary>
		public bool IsHidden
		{
			get
			{
				return _isHidden;
			}
			set
			{
				TrackChange("IsHidden", _isHidden, value);
				_isHidden = value;
				OnPropertyChangedWithoutTrack("IsHidden");
			}
		}
		
		private bool _isYouth;
		/// <summary>Whether or not this center is a youth center.</summary>
		public bool IsYouth
		{
			get
			{
				return _isYouth;
			}
			set
			{
				TrackChange("IsYouth", _isYouth, value);
				_isYouth = value;
				OnPropertyChangedWithoutTrack("IsYouth");
			}
		}
		
		/// <summary>
		/// Follows the same tracked setter pattern as IsHidden and IsYouth, and starts false.
		/// </summary>
		private bool _isTraveling;
		public bool IsTraveling
		{
			get
			{
				return _isTraveling;
			}
			set
			{
				TrackChange("IsTraveling", _isTraveling, value);
				_isTraveling = value;
				OnPropertyChangedWithoutTrack("IsTraveling");
			}
		}
		
		/// <summary>Transient property to concatenate all parts of the address.</summary>
		public string FullAddress
		{
			// FullAddress is a plain auto-property with no TrackChange call or notification.
			// Setting it neither records a change nor raises a property event, and this class
			// never builds it from Address1, City and the other address parts.
			get;
			set;
		}
		
		/// <summary>Transient property to display the center's country code.</summary>
		public string CountryCode
		{
			// CountryCode is separate from Country, and nothing in this class copies one into the
			// other.
			get;
			set;
		}
		
		public string MailToCountry
		{
			// Untracked like the other auto-properties in this group. This class never reads or
			// writes it.
			get;
			set;
		}
		
		/// <summary>Transient property to display when the center was last inspected by the National Office.</summary>
		public DateTime? LastInspected
		{
			// LastInspected stays null unless a caller assigns it. Changing it does not touch
			// DateLastInspected.
			get;
			set;
		}
		
		/// <summary>Transient property to display the Manager's name.</summary>
		public string ManagerName
		{
			// ManagerName holds a display name for the person behind ManagerId. The class does no
			// lookup, so the value stays null until a caller sets it.
			get;
			set;
		}
		
		/// <summary>Transient property to display the Center Owner/Bowling Contact's name.</summary>
		public string OwnerName
		{
			// OwnerName works the same way for OwnerId: it is filled only by callers and is not
			// tracked.
			get;
			set;
		}
		#endregion
		#region Definition of ToString method
		
		/// <summary>Returns string that represents the current entity.</summary>
		public override string ToString()
		{
			// Concatenation turns a null Name into an empty string. Id 42 with Name "Lakeside"
			// gives "42 Lakeside", while Id 42 with no name gives "42 " with a trailing space.
			return Id + " " + Name;
		}
		#endregion
		#region "Constructors"
		
		/// <summary>Default constructor.</summary>
		public Center()
		{
		}
		#endregion
	}
}
