/*
 * Holds one association record as a change-tracked entity: its identifying affiliation, number and
 * name, a type code, national id, password and status values, and three address-and-contact blocks
 * for the association itself, its president and its manager. Every stored property uses the same
 * setter sequence: TrackChange with the old and new value, then the field write, then
 * OnPropertyChangedWithoutTrack with the property name. Data-annotation attributes declare the
 * length, required and range rules that a validator can check. AssociationTypeChoice converts
 * between the stored two-character type code and a Choice lookup, and a few plain auto-properties
 * sit beside the tracked ones without any tracking or notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Entities
{
	/// <summary>
	/// TrackChange and OnPropertyChangedWithoutTrack are not declared here, so every setter depends
	/// on the inherited versions and on the name strings passed to them matching the property
	/// names.
	/// </summary>
	public class Association : DatabaseEntity, IEntity, ICacheable
	{
		/// <summary>
		/// Within this class each backing field is written only by its own property setter, so
		/// assigning through the property is what records the change and raises the notification.
		/// </summary>
		private long _id;
		private string _nationalAffiliation;
		private int _localAssociationNo;
		private string _localAssociationName;
		private string _state;
		private short _nationalIDPrefix;
		private string _associationType;
		/// <summary>
		/// Null stands for no national id; DataAnnotations RangeAttribute treats null as valid, so
		/// the range check only applies once a value is set.
		/// </summary>
		private long? _nationalId;
		private string _password;
		private bool _affiliate;
		private string _status;
		/// <summary>
		/// Nullable, so it has three states: true, false and not set (null), which the tracked old
		/// and new values keep apart.
		/// </summary>
		private bool? _recordProcessed;
		private string _associationAddress1;
		private string _associationAddress2;
		private string _associationCity;
		private string _associationState;
		private string _associationZIP;
		private string _associationCountry;
		private string _associationPhone;
		private string _associationFax;
		private string _associationEmail;
		private string _associationWebsite;
		private string _associationStatus;
		private string _associationStatusDate;
		private string _presidentName;
		private string _presidentAddress1;
		private string _presidentAddress2;
		private string _presidentCity;
		private string _presidentState;
		private string _presidentZIP;
		private string _presidentCountry;
		private string _presidentPhone;
		private string _presidentEmail;
		private string _managerName;
		private string _managerAddress1;
		private string _managerAddress2;
		private string _managerCity;
		private string _managerState;
		private string _managerZIP;
		private string _managerCountry;
		private string _managerPhone;
		private string _managerEmail;

		#region Properties

		/// <summary>
		/// The range spans the whole long type, so any Id passes; {1} and {2} in the message would
		/// be filled with the formatted minimum and maximum.
		/// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id
		{
			get { return _id; }
			set
			{
				// The old value must be captured before the field is overwritten; if the
				// assignment came first, TrackChange would receive the new value twice and the
				// change would be lost.
				TrackChange("Id", _id, value);
				_id = value;
				// Raised after the write so any listener that reads Id back sees the new value.
				OnPropertyChangedWithoutTrack("Id");
			}
		}

		/// <summary>
		/// Required rejects null and, by default, empty or whitespace-only strings; StringLength
		/// then caps a present value at 2 characters.
		/// </summary>
		[StringLength(2, ErrorMessage = "Max Length is 2")]
		[Required(ErrorMessage = "Field is Required")]
		public string NationalAffiliation
		{
			get { return _nationalAffiliation; }
			set
			{
				TrackChange("NationalAffiliation", _nationalAffiliation, value);
				_nationalAffiliation = value;
				OnPropertyChangedWithoutTrack("NationalAffiliation");
			}
		}

		/// <summary>
		/// Covers the full int range, so this attribute accepts every LocalAssociationNo, zero and
		/// negatives included.
		/// </summary>
		[Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public int LocalAssociationNo
		{
			get { return _localAssociationNo; }
			set
			{
				TrackChange("LocalAssociationNo", _localAssociationNo, value);
				_localAssociationNo = value;
				OnPropertyChangedWithoutTrack("LocalAssociationNo");
			}
		}

		/// <summary>
		/// Required and limited to 50 characters; this name is also the first part of the ToString
		/// output.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		[Required(ErrorMessage = "Field is Required")]
		public string LocalAssociationName
		{
			get { return _localAssociationName; }
			set
			{
				TrackChange("LocalAssociationName", _localAssociationName, value);
				_localAssociationName = value;
				OnPropertyChangedWithoutTrack("LocalAssociationName");
			}
		}

		/// <summary>
		/// Required two-character value, kept separate from AssociationState in the address block,
		/// which allows up to 50 characters and is optional.
		/// </summary>
		[StringLength(2, ErrorMessage = "Max Length is 2")]
		[Required(ErrorMessage = "Field is Required")]
		public string State
		{
			get { return _state; }
			set
			{
				TrackChange("State", _state, value);
				_state = value;
				OnPropertyChangedWithoutTrack("State");
			}
		}

		/// <summary>
		/// Full short range, so any value that fits the type passes validation.
		/// </summary>
		[Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short NationalIDPrefix
		{
			get { return _nationalIDPrefix; }
			set
			{
				TrackChange("NationalIDPrefix", _nationalIDPrefix, value);
				_nationalIDPrefix = value;
				OnPropertyChangedWithoutTrack("NationalIDPrefix");
			}
		}

		/// <summary>
		/// Optional code of at most 2 characters; AssociationTypeChoice reads it for its lookup and
		/// writes it in its setter.
		/// </summary>
		[StringLength(2, ErrorMessage = "Max Length is 2")]
		public string AssociationType
		{
			get { return _associationType; }
			set
			{
				// Changes that arrive through AssociationTypeChoice also pass through this setter,
				// so they are tracked like direct assignments.
				TrackChange("AssociationType", _associationType, value);
				_associationType = value;
				OnPropertyChangedWithoutTrack("AssociationType");
			}
		}

		/// <summary>
		/// Same nullable behaviour as the field: null passes the Range check, and a set value must
		/// fit in a long, which any long does.
		/// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? NationalId
		{
			get { return _nationalId; }
			set
			{
				TrackChange("NationalId", _nationalId, value);
				_nationalId = value;
				OnPropertyChangedWithoutTrack("NationalId");
			}
		}

		/// <summary>
		/// At most 10 characters; StringLength treats null as valid, so an unset password passes
		/// validation.
		/// </summary>
		[StringLength(10, ErrorMessage = "Max Length is 10")]
		public string Password
		{
			get { return _password; }
			set
			{
				TrackChange("Password", _password, value);
				_password = value;
				OnPropertyChangedWithoutTrack("Password");
			}
		}

		/// <summary>
		/// Plain bool with no validation attributes; its default before any assignment is false.
		/// </summary>
		public bool Affiliate
		{
			get { return _affiliate; }
			set
			{
				TrackChange("Affiliate", _affiliate, value);
				_affiliate = value;
				OnPropertyChangedWithoutTrack("Affiliate");
			}
		}

		/// <summary>
		/// One-character status, separate from the 50-character AssociationStatus and the untracked
		/// StatusCode below.
		/// </summary>
		[StringLength(1, ErrorMessage = "Max Length is 1")]
		public string Status
		{
			get { return _status; }
			set
			{
				TrackChange("Status", _status, value);
				_status = value;
				OnPropertyChangedWithoutTrack("Status");
			}
		}

		/// <summary>
		/// Tracked like the others, so a move between null, true and false is recorded with both
		/// old and new values.
		/// </summary>
		public bool? RecordProcessed
		{
			get { return _recordProcessed; }
			set
			{
				TrackChange("RecordProcessed", _recordProcessed, value);
				_recordProcessed = value;
				OnPropertyChangedWithoutTrack("RecordProcessed");
			}
		}

		/// <summary>
		/// Start of the association contact block: each of these properties is optional and capped
		/// at 50 characters.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationAddress1
		{
			get { return _associationAddress1; }
			set
			{
				TrackChange("AssociationAddress1", _associationAddress1, value);
				_associationAddress1 = value;
				OnPropertyChangedWithoutTrack("AssociationAddress1");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationAddress2
		{
			get { return _associationAddress2; }
			set
			{
				TrackChange("AssociationAddress2", _associationAddress2, value);
				_associationAddress2 = value;
				OnPropertyChangedWithoutTrack("AssociationAddress2");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationCity
		{
			get { return _associationCity; }
			set
			{
				TrackChange("AssociationCity", _associationCity, value);
				_associationCity = value;
				OnPropertyChangedWithoutTrack("AssociationCity");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationState
		{
			get { return _associationState; }
			set
			{
				TrackChange("AssociationState", _associationState, value);
				_associationState = value;
				OnPropertyChangedWithoutTrack("AssociationState");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationZIP
		{
			get { return _associationZIP; }
			set
			{
				TrackChange("AssociationZIP", _associationZIP, value);
				_associationZIP = value;
				OnPropertyChangedWithoutTrack("AssociationZIP");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationCountry
		{
			get { return _associationCountry; }
			set
			{
				TrackChange("AssociationCountry", _associationCountry, value);
				_associationCountry = value;
				OnPropertyChangedWithoutTrack("AssociationCountry");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationPhone
		{
			get { return _associationPhone; }
			set
			{
				TrackChange("AssociationPhone", _associationPhone, value);
				_associationPhone = value;
				OnPropertyChangedWithoutTrack("AssociationPhone");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationFax
		{
			get { return _associationFax; }
			set
			{
				TrackChange("AssociationFax", _associationFax, value);
				_associationFax = value;
				OnPropertyChangedWithoutTrack("AssociationFax");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationEmail
		{
			get { return _associationEmail; }
			set
			{
				TrackChange("AssociationEmail", _associationEmail, value);
				_associationEmail = value;
				OnPropertyChangedWithoutTrack("AssociationEmail");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationWebsite
		{
			get { return _associationWebsite; }
			set
			{
				TrackChange("AssociationWebsite", _associationWebsite, value);
				_associationWebsite = value;
				OnPropertyChangedWithoutTrack("AssociationWebsite");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationStatus
		{
			get { return _associationStatus; }
			set
			{
				TrackChange("AssociationStatus", _associationStatus, value);
				_associationStatus = value;
				OnPropertyChangedWithoutTrack("AssociationStatus");
			}
		}

		/// <summary>
		/// Held as a string of up to 50 characters rather than a DateTime, so nothing here parses
		/// or checks it as a date.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string AssociationStatusDate
		{
			get { return _associationStatusDate; }
			set
			{
				TrackChange("AssociationStatusDate", _associationStatusDate, value);
				_associationStatusDate = value;
				OnPropertyChangedWithoutTrack("AssociationStatusDate");
			}
		}

		/// <summary>
		/// Start of the president contact block, with the same optional 50-character rule as the
		/// association block.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentName
		{
			get { return _presidentName; }
			set
			{
				TrackChange("PresidentName", _presidentName, value);
				_presidentName = value;
				OnPropertyChangedWithoutTrack("PresidentName");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentAddress1
		{
			get { return _presidentAddress1; }
			set
			{
				TrackChange("PresidentAddress1", _presidentAddress1, value);
				_presidentAddress1 = value;
				OnPropertyChangedWithoutTrack("PresidentAddress1");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentAddress2
		{
			get { return _presidentAddress2; }
			set
			{
				TrackChange("PresidentAddress2", _presidentAddress2, value);
				_presidentAddress2 = value;
				OnPropertyChangedWithoutTrack("PresidentAddress2");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentCity
		{
			get { return _presidentCity; }
			set
			{
				TrackChange("PresidentCity", _presidentCity, value);
				_presidentCity = value;
				OnPropertyChangedWithoutTrack("PresidentCity");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentState
		{
			get { return _presidentState; }
			set
			{
				TrackChange("PresidentState", _presidentState, value);
				_presidentState = value;
				OnPropertyChangedWithoutTrack("PresidentState");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentZIP
		{
			get { return _presidentZIP; }
			set
			{
				TrackChange("PresidentZIP", _presidentZIP, value);
				_presidentZIP = value;
				OnPropertyChangedWithoutTrack("PresidentZIP");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentCountry
		{
			get { return _presidentCountry; }
			set
			{
				TrackChange("PresidentCountry", _presidentCountry, value);
				_presidentCountry = value;
				OnPropertyChangedWithoutTrack("PresidentCountry");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentPhone
		{
			get { return _presidentPhone; }
			set
			{
				TrackChange("PresidentPhone", _presidentPhone, value);
				_presidentPhone = value;
				OnPropertyChangedWithoutTrack("PresidentPhone");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string PresidentEmail
		{
			get { return _presidentEmail; }
			set
			{
				TrackChange("PresidentEmail", _presidentEmail, value);
				_presidentEmail = value;
				OnPropertyChangedWithoutTrack("PresidentEmail");
			}
		}

		/// <summary>
		/// Start of the manager contact block, following the same setter sequence and 50-character
		/// limit.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerName
		{
			get { return _managerName; }
			set
			{
				TrackChange("ManagerName", _managerName, value);
				_managerName = value;
				OnPropertyChangedWithoutTrack("ManagerName");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerAddress1
		{
			get { return _managerAddress1; }
			set
			{
				TrackChange("ManagerAddress1", _managerAddress1, value);
				_managerAddress1 = value;
				OnPropertyChangedWithoutTrack("ManagerAddress1");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerAddress2
		{
			get { return _managerAddress2; }
			set
			{
				TrackChange("ManagerAddress2", _managerAddress2, value);
				_managerAddress2 = value;
				OnPropertyChangedWithoutTrack("ManagerAddress2");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerCity
		{
			get { return _managerCity; }
			set
			{
				TrackChange("ManagerCity", _managerCity, value);
				_managerCity = value;
				OnPropertyChangedWithoutTrack("ManagerCity");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerState
		{
			get { return _managerState; }
			set
			{
				TrackChange("ManagerState", _managerState, value);
				_managerState = value;
				OnPropertyChangedWithoutTrack("ManagerState");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerZIP
		{
			get { return _managerZIP; }
			set
			{
				TrackChange("ManagerZIP", _managerZIP, value);
				_managerZIP = value;
				OnPropertyChangedWithoutTrack("ManagerZIP");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerCountry
		{
			get { return _managerCountry; }
			set
			{
				TrackChange("ManagerCountry", _managerCountry, value);
				_managerCountry = value;
				OnPropertyChangedWithoutTrack("ManagerCountry");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerPhone
		{
			get { return _managerPhone; }
			set
			{
				TrackChange("ManagerPhone", _managerPhone, value);
				_managerPhone = value;
				OnPropertyChangedWithoutTrack("ManagerPhone");
			}
		}

		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string ManagerEmail
		{
			get { return _managerEmail; }
			set
			{
				TrackChange("ManagerEmail", _managerEmail, value);
				_managerEmail = value;
				OnPropertyChangedWithoutTrack("ManagerEmail");
			}
		}

		/// <summary>
		/// Has no backing field: the getter builds its value from AssociationType on each read, and
		/// the setter splits a choice into its name and its code.
		/// </summary>
		public AssociationTypes AssociationTypeChoice
		{
			// The lookup is keyed only on the stored code, so setting AssociationType directly
			// changes what this returns but leaves AssociationTypeName holding whatever it held
			// before.
			get { return Choice.Get<AssociationTypes>(AssociationType); }
			set
			{
				// AssociationTypeName is a plain auto-property, so this write is neither tracked
				// nor announced; only the code assignment on the next line goes through
				// TrackChange.
				AssociationTypeName = value.Name;
				AssociationType = value.Code;
			}
		}

		/// <summary>
		/// Plain auto-property: assigning it calls neither TrackChange nor
		/// OnPropertyChangedWithoutTrack.
		/// </summary>
		public string Type { get; set; }
		public string AssociationTypeName { get; set; }

		/// <summary>
		/// Joins name, number and the base text with single spaces; for example name "Riverside"
		/// and number 12 give "Riverside 12 " followed by base.ToString(), and a null name
		/// concatenates as empty, giving " 12 " and the base text.
		/// </summary>
		public override string ToString()
		{
			return LocalAssociationName + " " + LocalAssociationNo + " " + base.ToString();
		}

		/// <summary>
		/// StatusCode, VFieldList and VFrom are untracked auto-properties: changing them records
		/// nothing and raises no property-change notification.
		/// </summary>
		public string StatusCode { get; set; }
		public string VFieldList { get; set; }
		public string VFrom { get; set; }

		#endregion
	} // end of class Association
} // end of namespace FENROVAN.WinLABS.Entities
