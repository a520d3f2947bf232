/*
 * Holds one person's record as private fields behind properties whose setters all follow the same
 * sequence: pass the property name with the old and new values to TrackChange, store the new
 * value, then raise OnPropertyChangedWithoutTrack with the same name. Setters never check the
 * attached Range or StringLength rules, so out-of-range values are stored and are only flagged
 * when DataAnnotations validation runs. Properties marked XmitChange, with their TransmittalCode
 * and layout-specific code attributes, feed the transmitted records, while the rest are tracked
 * only locally. The read-only members at the end build names through NameCreator and derive the
 * national ID string and the deceased and suspended states from the stored fields.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Entities.Attributes;
    using FENROVAN.WinLABS.Reporting.Common;

    /// <summary>
    /// Shown to the user when a Person cannot be deleted because it still has untransmitted
    /// changes.
    /// </summary>
    [XmitChangeErroMessage("People with untransmitted changes cannot be deleted.")]
    public class Person : DatabaseEntity, ITransmittable, IXmitChange, INamedSource, INationalIdSource, ISystemOfRecord, ICountryStateProvider, IYouthObject, IEntity
    {
        /// <summary>
        /// These backing fields are written only by the matching setters in this class, so every
        /// change made through the class passes through TrackChange. Until they are set, numbers
        /// are 0, bools are false, and strings and nullable values are null.
        /// </summary>
        private long _id;
        private short _nationalIDPrefix;
        private int _nationalIDSuffix;
        private int _suffixCounter;
        private string _lastName;
        private string _firstName;
        private string _middleInit;
        private string _lineage;
        private string _address1;
        private string _address2;
        private string _city;
        private string _state;
        private string _zip;
        private string _daytimePhone;
        /// <summary>
        /// The nullable dates keep null apart from any real date, and IsDeceased and IsSuspended
        /// test only whether a value is present.
        /// </summary>
        private System.Nullable<System.DateTime> _birthdate;
        private string _gender;
        private bool _excludeFromMailings;
        private bool _xmitChangeFlag;
        private System.Nullable<long> _primaryMembershipId;
        private bool _transmitted;
        private System.Nullable<int> _storedBookPins;
        private System.Nullable<int> _storedCompositePins;
        private string _eveningPhone;
        private System.Nullable<System.DateTime> _suspensionDate;
        private string _suspensionType;
        private System.Nullable<System.DateTime> _deceasedDate;
        private string _emailAddress;
        private short _systemOfRecordId;
        private long _systemOfRecordKey;
        private string _accountPassword;
        private bool _excludeFromEmail;
        private string _country;
        private string _sSN;
        private bool _isYouth;

        /// <summary>
        /// The Range here spans every long, so validation can never fail on Id. Because Id
        /// overrides the DatabaseEntity member, code that holds a DatabaseEntity reference still
        /// reaches this setter and its tracking.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1000", 15, 0, 1, 0, 1)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get
            {
                return _id;
            }
            set
            {
                // TrackChange runs before the field is overwritten so it still sees the old value.
                // Moving it below the assignment would log old and new as equal.
                TrackChange(nameof( Id), _id, value);
                _id = value;
                // Raised after the assignment so listeners read the new value. The WithoutTrack
                // form keeps the change from being recorded twice.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// This range is every non-negative short, so only negative prefixes fail validation.
        /// </summary>
        [Range(0, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1002", 5, 0, 2, 0, 2)]
        [XmitChange]
        public short NationalIDPrefix
        {
            get
            {
                return _nationalIDPrefix;
            }
            // The setter does not enforce the Range. Assigning -5 stores -5 and records the
            // change, and only a later validation pass reports it.
            set
            {
                TrackChange(nameof( NationalIDPrefix), _nationalIDPrefix, value);
                _nationalIDPrefix = value;
                OnPropertyChangedWithoutTrack("NationalIDPrefix");
            }
        }

        /// <summary>
        /// Accepts up to seven digits. Validation fails for 10000000 and above or for negatives,
        /// but the setter still stores the value.
        /// </summary>
        [TransmittalCode("1006", 9, 0, 3, 0, 3)]
        [XmitChange]
        [Range(0, 9999999, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int NationalIDSuffix
        {
            get
            {
                return _nationalIDSuffix;
            }
            set
            {
                TrackChange(nameof( NationalIDSuffix), _nationalIDSuffix, value);
                _nationalIDSuffix = value;
                OnPropertyChangedWithoutTrack("NationalIDSuffix");
            }
        }

        /// <summary>
        /// SuffixCounter has no XmitChange or transmittal code, so its changes are tracked locally
        /// but not exchanged.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int SuffixCounter
        {
            // The Range spans every int, so it never rejects a value. The starting value is 0.
            get
            {
                return _suffixCounter;
            }
            set
            {
                TrackChange(nameof( SuffixCounter), _suffixCounter, value);
                _suffixCounter = value;
                OnPropertyChangedWithoutTrack("SuffixCounter");
            }
        }

        /// <summary>
        /// StringLength only flags values during validation and never truncates. A 31-character
        /// name is stored as given until validation runs.
        /// </summary>
        [XmitChange]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        [TransmittalCode("1008", 0, 0, 4, 0, 4)]
        public string LastName
        {
            get
            {
                return _lastName;
            }
            // Null is accepted and tracked like any other value. The DataAnnotations StringLength
            // rule treats null as valid, so a null LastName passes this check.
            set
            {
                TrackChange(nameof( LastName), _lastName, value);
                _lastName = value;
                OnPropertyChangedWithoutTrack("LastName");
            }
        }

        /// <summary>
        /// Besides its own TransmittalCode, FirstName carries a second code attribute, "0758", so
        /// it is listed in two layouts. Address1, Address2, City, State, Zip and Country follow the
        /// same pattern with their own second codes.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1010", 0, 0, 5, 0, 5)]
        [BowlerMembershipPersonNameTransmitCode("0758", 0, 0, 32, 0, 32)]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                TrackChange(nameof( FirstName), _firstName, value);
                _firstName = value;
                OnPropertyChangedWithoutTrack("FirstName");
            }
        }

        /// <summary>
        /// With a maximum of one character, "J" passes validation and "J." fails, though the setter
        /// stores both.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1012", 0, 0, 6, 0, 6)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string MiddleInit
        {
            get
            {
                return _middleInit;
            }
            set
            {
                TrackChange(nameof( MiddleInit), _middleInit, value);
                _middleInit = value;
                OnPropertyChangedWithoutTrack("MiddleInit");
            }
        }

        /// <summary>
        /// Four characters at most: "III" or "Jr." fit, while "Junior" has six characters and fails
        /// validation.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1014", 0, 0, 7, 0, 7)]
        [StringLength(4, ErrorMessage = "Max Length is 4")]
        public string Lineage
        {
            get
            {
                return _lineage;
            }
            set
            {
                TrackChange(nameof( Lineage), _lineage, value);
                _lineage = value;
                OnPropertyChangedWithoutTrack("Lineage");
            }
        }

        /// <summary>
        /// Each address line allows thirty characters. Longer text is kept whole in this field and
        /// is not carried over into Address2.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1016", 0, 0, 8, 0, 8)]
        [BowlerMembershipPersonAddress1TransmitCode("0759", 0, 0, 33, 0, 33)]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string Address1
        {
            get
            {
                return _address1;
            }
            set
            {
                TrackChange(nameof( Address1), _address1, value);
                _address1 = value;
                OnPropertyChangedWithoutTrack("Address1");
            }
        }

        [XmitChange]
        [TransmittalCode("1018", 0, 0, 9, 0, 9)]
        [BowlerMembershipPersonAddress2TransmitCode("0760", 0, 0, 34, 0, 34)]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string Address2
        {
            get
            {
                return _address2;
            }
            set
            {
                TrackChange(nameof( Address2), _address2, value);
                _address2 = value;
                OnPropertyChangedWithoutTrack("Address2");
            }
        }

        /// <summary>
        /// Twenty characters at most. A 21-character city name is stored and tracked but fails
        /// validation.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1020", 0, 0, 10, 0, 10)]
        [BowlerMembershipPersonCityTransmitCode("0761", 0, 0, 35, 0, 35)]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                TrackChange(nameof( City), _city, value);
                _city = value;
                OnPropertyChangedWithoutTrack("City");
            }
        }

        /// <summary>
        /// Two characters at most, so the value must be a short code, not a spelled-out state name.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1022", 0, 0, 11, 0, 11)]
        [BowlerMembershipPersonStateTransmitCode("0762", 0, 0, 36, 0, 36)]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                TrackChange(nameof( State), _state, value);
                _state = value;
                OnPropertyChangedWithoutTrack("State");
            }
        }

        /// <summary>
        /// Ten characters fit a form such as "12345-6789" exactly, and one more character fails
        /// validation.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1024", 0, 0, 12, 0, 12)]
        [BowlerMembershipPersonZipTransmitCode("0763", 0, 0, 37, 0, 37)]
        [StringLength(10, ErrorMessage = "Max Length is 10")]
        public string Zip
        {
            get
            {
                return _zip;
            }
            set
            {
                TrackChange(nameof( Zip), _zip, value);
                _zip = value;
                OnPropertyChangedWithoutTrack("Zip");
            }
        }

        /// <summary>
        /// No format rule is attached, so any text of up to 20 characters passes validation,
        /// whether it holds digits or not.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1030", 0, 0, 16, 0, 16)]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        public string DaytimePhone
        {
            get
            {
                return _daytimePhone;
            }
            set
            {
                TrackChange(nameof( DaytimePhone), _daytimePhone, value);
                _daytimePhone = value;
                OnPropertyChangedWithoutTrack("DaytimePhone");
            }
        }

        /// <summary>
        /// Null means no birthdate is recorded. Assigning the same value again still calls
        /// TrackChange, because the setter does not skip unchanged values.
        /// </summary>
        [XmitChange]
        [SQLDate(true)]
        [TransmittalCode("1032", 8, 0, 17, 0, 17)]
        public System.Nullable<System.DateTime> Birthdate
        {
            get
            {
                return _birthdate;
            }
            set
            {
                TrackChange(nameof( Birthdate), _birthdate, value);
                _birthdate = value;
                OnPropertyChangedWithoutTrack("Birthdate");
            }
        }

        /// <summary>
        /// One character at most, so a value such as "M" fits and "Male" fails validation.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1034", 0, 0, 18, 0, 18)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                TrackChange(nameof( Gender), _gender, value);
                _gender = value;
                OnPropertyChangedWithoutTrack("Gender");
            }
        }

        /// <summary>
        /// Starts as false. ExcludeFromEmail is a separate flag, so setting this one leaves the
        /// email exclusion unchanged.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1038", 0, 0, 14, 0, 14)]
        public bool ExcludeFromMailings
        {
            get
            {
                return _excludeFromMailings;
            }
            set
            {
                TrackChange(nameof( ExcludeFromMailings), _excludeFromMailings, value);
                _excludeFromMailings = value;
                OnPropertyChangedWithoutTrack("ExcludeFromMailings");
            }
        }

        /// <summary>
        /// XmitChangeFlag and Transmitted are tracked but carry no XmitChange attribute, so
        /// toggling them is not itself marked as a change to transmit.
        /// </summary>
        public bool XmitChangeFlag
        {
            get
            {
                return _xmitChangeFlag;
            }
            // The setter calls TrackChange itself, so writing this flag is recorded as a change
            // like any other property.
            set
            {
                TrackChange(nameof( XmitChangeFlag), _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        /// <summary>
        /// Nullable, so a person may have no primary membership. The ForeignKey attribute links the
        /// value to BowlerMembership.Id.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("Person$BowlerMembership", "Person", "PrimaryMembershipId", "BowlerMembership", "Id", true)]
        public System.Nullable<long> PrimaryMembershipId
        {
            // Setting null clears the link. The Range spans every long, so nothing here checks a
            // key against existing BowlerMembership rows.
            get
            {
                return _primaryMembershipId;
            }
            set
            {
                TrackChange(nameof( PrimaryMembershipId), _primaryMembershipId, value);
                _primaryMembershipId = value;
                OnPropertyChangedWithoutTrack("PrimaryMembershipId");
            }
        }

        /// <summary>
        /// Transmitted has no attributes at all, so it has no validation rule and no transmittal
        /// code.
        /// </summary>
        public bool Transmitted
        {
            get
            {
                return _transmitted;
            }
            set
            {
                TrackChange(nameof( Transmitted), _transmitted, value);
                _transmitted = value;
                OnPropertyChangedWithoutTrack("Transmitted");
            }
        }

        /// <summary>
        /// The stored pin totals have no transmittal code and may be null, which is kept distinct
        /// from zero.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<int> StoredBookPins
        {
            get
            {
                return _storedBookPins;
            }
            set
            {
                TrackChange(nameof( StoredBookPins), _storedBookPins, value);
                _storedBookPins = value;
                OnPropertyChangedWithoutTrack("StoredBookPins");
            }
        }

        /// <summary>
        /// Like StoredBookPins, this has no transmittal code. Its Range spans every int, so
        /// validation never rejects it.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<int> StoredCompositePins
        {
            get
            {
                return _storedCompositePins;
            }
            set
            {
                TrackChange(nameof( StoredCompositePins), _storedCompositePins, value);
                _storedCompositePins = value;
                OnPropertyChangedWithoutTrack("StoredCompositePins");
            }
        }

        /// <summary>
        /// Has the same 20-character limit as DaytimePhone. The two phone values are independent,
        /// and neither is filled from the other.
        /// </summary>
        [XmitChange]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        [TransmittalCode("1028", 0, 0, 15, 0, 15)]
        public string EveningPhone
        {
            get
            {
                return _eveningPhone;
            }
            set
            {
                TrackChange(nameof( EveningPhone), _eveningPhone, value);
                _eveningPhone = value;
                OnPropertyChangedWithoutTrack("EveningPhone");
            }
        }

        /// <summary>
        /// A date in the future still counts toward IsSuspended, because that property only checks
        /// that a value is present.
        /// </summary>
        [XmitChange]
        [SQLDate(true)]
        [TransmittalCode("1046", 8, 0, 23, 0, 23)]
        public System.Nullable<System.DateTime> SuspensionDate
        {
            get
            {
                return _suspensionDate;
            }
            set
            {
                TrackChange(nameof( SuspensionDate), _suspensionDate, value);
                _suspensionDate = value;
                OnPropertyChangedWithoutTrack("SuspensionDate");
            }
        }

        /// <summary>
        /// IsSuspended also depends on this value. A suspension date with a null or empty type does
        /// not count as suspended.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1048", 0, 0, 24, 0, 24)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string SuspensionType
        {
            get
            {
                return _suspensionType;
            }
            set
            {
                TrackChange(nameof( SuspensionType), _suspensionType, value);
                _suspensionType = value;
                OnPropertyChangedWithoutTrack("SuspensionType");
            }
        }

        /// <summary>
        /// Clearing this to null makes IsDeceased false again. Setting it changes no other field.
        /// </summary>
        [XmitChange]
        [SQLDate(true)]
        [TransmittalCode("1042", 8, 0, 22, 0, 22)]
        public System.Nullable<System.DateTime> DeceasedDate
        {
            get
            {
                return _deceasedDate;
            }
            set
            {
                TrackChange(nameof( DeceasedDate), _deceasedDate, value);
                _deceasedDate = value;
                OnPropertyChangedWithoutTrack("DeceasedDate");
            }
        }

        /// <summary>
        /// Only the length is checked. The text is not tested for an address form, so "abc" passes
        /// validation.
        /// </summary>
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        [XmitChange]
        [TransmittalCode("1040", 0, 0, 19, 0, 19)]
        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                TrackChange(nameof( EmailAddress), _emailAddress, value);
                _emailAddress = value;
                OnPropertyChangedWithoutTrack("EmailAddress");
            }
        }

        /// <summary>
        /// The same value is written into eight record layouts, each under its own code and
        /// position. Renumbering here touches every one of them.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1050", 15, 0, 25, 0, 25)]
        [TrnIndividualGameScorePersonTransmit("2608", 15, 0, 8, 0, 8)]
        [TrnEntryContactTransmit("2816", 15, 0, 16, 0, 16)]
        [TrnRosterParticipantPersonTransmit("2713", 15, 0, 12, 0, 12)]
        [TrnTrnIndividualPrizePersonTransmit("2308", 15, 0, 8, 0, 8)]
        [CenterManagerTransmit("0333", 15, 0, 19, 0, 19)]
        [CenterOwnerTransmit("0335", 15, 0, 21, 0, 21)]
        [OBOfficerPersonTransmit("0507", 15, 0, 5, 0, 5)]
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short SystemOfRecordId
        {
            // The Range covers every short, so it never fails. Callers holding a larger integer
            // type must cast it to fit the short before assigning.
            get
            {
                return _systemOfRecordId;
            }
            set
            {
                TrackChange(nameof( SystemOfRecordId), _systemOfRecordId, value);
                _systemOfRecordId = value;
                OnPropertyChangedWithoutTrack("SystemOfRecordId");
            }
        }

        /// <summary>
        /// Paired with SystemOfRecordId in the same eight layouts, with codes that follow one after
        /// the other.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1052", 15, 0, 26, 0, 26)]
        [TrnIndividualGameScorePersonTransmit("2609", 15, 0, 9, 0, 9)]
        [TrnEntryContactTransmit("2817", 15, 0, 17, 0, 17)]
        [TrnRosterParticipantPersonTransmit("2714", 15, 0, 13, 0, 13)]
        [TrnTrnIndividualPrizePersonTransmit("2309", 15, 0, 9, 0, 9)]
        [CenterManagerTransmit("0334", 15, 0, 20, 0, 20)]
        [CenterOwnerTransmit("0336", 15, 0, 22, 0, 22)]
        [OBOfficerPersonTransmit("0508", 15, 0, 6, 0, 6)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long SystemOfRecordKey
        {
            // The Range spans every long, so any key passes validation, including 0 and negative
            // values.
            get
            {
                return _systemOfRecordKey;
            }
            set
            {
                TrackChange(nameof( SystemOfRecordKey), _systemOfRecordKey, value);
                _systemOfRecordKey = value;
                OnPropertyChangedWithoutTrack("SystemOfRecordKey");
            }
        }

        /// <summary>
        /// Length is the only rule, so up to 20 characters pass validation. The setter passes the
        /// old and new text to TrackChange like every other property.
        /// </summary>
        [XmitChange]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        [TransmittalCode("1053", 0, 0, 21, 0, 21)]
        public string AccountPassword
        {
            get
            {
                return _accountPassword;
            }
            set
            {
                TrackChange(nameof( AccountPassword), _accountPassword, value);
                _accountPassword = value;
                OnPropertyChangedWithoutTrack("AccountPassword");
            }
        }

        /// <summary>
        /// This flag is independent of ExcludeFromMailings, and each of the two has its own
        /// transmittal code, "1041" here.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1041", 0, 0, 20, 0, 20)]
        public bool ExcludeFromEmail
        {
            get
            {
                return _excludeFromEmail;
            }
            set
            {
                TrackChange(nameof( ExcludeFromEmail), _excludeFromEmail, value);
                _excludeFromEmail = value;
                OnPropertyChangedWithoutTrack("ExcludeFromEmail");
            }
        }

        /// <summary>
        /// Has the same two-character limit as State, so a code such as "US" fits and a full
        /// country name fails validation.
        /// </summary>
        [XmitChange]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        [TransmittalCode("1026", 0, 0, 13, 0, 13)]
        [BowlerMembershipPersonCountryTransmitCode("0764", 0, 0, 38, 0, 38)]
        public string Country
        {
            get
            {
                return _country;
            }
            set
            {
                TrackChange(nameof( Country), _country, value);
                _country = value;
                OnPropertyChangedWithoutTrack("Country");
            }
        }

        /// <summary>
        /// SSN has neither XmitChange nor a transmittal code, so it stays out of every transmitted
        /// layout shown here.
        /// </summary>
        [StringLength(10, ErrorMessage = "Max Length is 10")]
        public string SSN
        {
            // Although SSN is left out of transmittal, the setter still calls TrackChange, so
            // edits to it are tracked like the other fields. Up to 10 characters pass validation.
            get
            {
                return _sSN;
            }
            set
            {
                TrackChange(nameof( SSN), _sSN, value);
                _sSN = value;
                OnPropertyChangedWithoutTrack("SSN");
            }
        }

        /// <summary>
        /// IsYouth is a stored flag that is set directly. Nothing in this class derives it from
        /// Birthdate.
        /// </summary>
        public bool IsYouth
        {
            // Changes are tracked, but with no XmitChange or code attribute this flag is not among
            // the transmitted fields here.
            get
            {
                return _isYouth;
            }
            set
            {
                TrackChange(nameof( IsYouth), _isYouth, value);
                _isYouth = value;
                OnPropertyChangedWithoutTrack("IsYouth");
            }
        }

        /// <summary>
        /// The computed name properties raise no change notification of their own. A bound view
        /// will not refresh them when LastName, FirstName, MiddleInit or Lineage changes.
        /// </summary>
        public string FullName
        {
            // NameCreator builds the result from this instance, so the formatting and any handling
            // of null name parts are decided there. The value is recomputed on every read.
            get
            {
                return NameCreator.GetFullName(this);
            }
        }

        /// <summary>
        /// Passes this instance to NameCreator on every read. Nothing is cached, so the value
        /// reflects the current name fields.
        /// </summary>
        public string FullNameLastFirst
        {
            get
            {
                return NameCreator.FullNameLastFirst(this);
            }
        }

        /// <summary>
        /// Computed by NameCreator from this instance on each read, in the same way as the other
        /// name variants.
        /// </summary>
        public string FullNameLastFirstWithInitial
        {
            get
            {
                return NameCreator.FullNameLastFirstWithInitial(this);
            }
        }

        /// <summary>
        /// Computed by NameCreator from this instance on each read. Which fields appear and in what
        /// order is decided there.
        /// </summary>
        public string FullNameLastFirstWithInitialAndLineage
        {
            get
            {
                return NameCreator.FullNameLastFirstWithInitialAndLineage(this);
            }
        }

        /// <summary>
        /// Delegates to NameCreator with this instance on each read, so changes to the name fields
        /// show up on the next read.
        /// </summary>
        public string FirstNameFirst
        {
            get
            {
                return NameCreator.GetFirstNameFirst(this);
            }
        }

        /// <summary>
        /// Built from the two number properties on each read and never cached, so it changes as
        /// soon as either part is set.
        /// </summary>
        public string NationalId
        {
            get
            {
                // There is no padding. A prefix of 12 and a suffix of 345 give "12-345", and unset
                // values give "0-0".
                return string.Format("{0}-{1}", NationalIDPrefix, NationalIDSuffix);
            }
        }

        /// <summary>
        /// Derived from DeceasedDate on every read, so there is no separate deceased flag to keep
        /// in step.
        /// </summary>
        public bool IsDeceased
        {
            get
            {
                // Any date makes the person deceased, including a date in the future.
                return DeceasedDate.HasValue;
            }
        }

        /// <summary>
        /// Computed on each read from SuspensionDate and SuspensionType, with no state of its own.
        /// </summary>
        public bool IsSuspended
        {
            get
            {
                // Both parts are required. A date with type "" is false, and a type with no date
                // is also false.
                return SuspensionDate.HasValue && !string.IsNullOrEmpty(SuspensionType);
            }
        }
    }
}
