/*
 * Holds the settings row of the local association: contact details, national association numbers,
 * defaults for averages and new people, transmittal bookkeeping, and separate meeting, bank,
 * bonding and delegate data for ABC, WIBC, YABA and FENROVAN. Each stored property pairs a private
 * field with a setter that passes the old and new value to TrackChange, stores the value, then
 * calls OnPropertyChangedWithoutTrack under the same name. The Other Properties region is outside
 * that path. Association and IsFantasyDoubles are plain auto-properties, and the Is flags are
 * recomputed on every read. No setter touches any other property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// The local association that owns this database (one row): its address and association numbers, the
    /// defaults for averages, addresses and exports, its transmittal state, and the meetings, bank, bonding,
    /// delegates and dues it has with each national organization.
    /// </summary>
    public class LocalAssociation : DatabaseEntity, IXmitChange
    {
        #region Private Local Variables

        /// <summary>
        /// Each private field backs exactly one property below, and only that property's setter
        /// writes it, so every stored change passes through TrackChange.
        /// </summary>
        private long _id;
        private string _associationName;
        private string _address1;
        private string _address2;
        private string _city;
        private string _state;
        private string _zip;
        private string _phone;
        private string _fax;
        private string _email;
        private string _actualState;
        /// <summary>
        /// The ABC, WIBC and YABA numbers here and _fENROVANAssociationNo further down are nullable
        /// ints; the Is flags at the end of the class read them and count only a value other than
        /// 0.
        /// </summary>
        private int? _aBCAssociationNo;
        private int? _wIBCAssociationNo;
        private int? _yABAAssociationNo;
        /// <summary>
        /// Unlike the association numbers, _nationalIDPrefix is a plain short, so a new object
        /// holds 0 here rather than null.
        /// </summary>
        private short _nationalIDPrefix;
        /// <summary>
        /// The average defaults mix types: year and seasons are strings, the minimum games a
        /// nullable short, and CheckAverageMath a flag that starts false on a new object.
        /// </summary>
        private string _defaultAverageYear;
        private string _defaultAverageSeasons;
        private short? _defaultAverageMinGames;
        private bool _checkAverageMath;
        private string _defaultZip;
        private string _defaultGender;
        private string _defaultAreaCode;
        private string _defaultExportFormat;
        private string _finalAverageNote;
        private string _membershipValidationNote;
        /// <summary>
        /// The transmittal values from here through _dateToSendDatabaseBackup are independent
        /// fields. Nothing in this class moves the batch number, the last transmittal date and the
        /// oldest-data dates together, so whoever records a transmittal sets each one.
        /// </summary>
        private int? _lastTransmittalBatchNo;
        private bool _testDatabaseFlag;
        private bool _xmitChangeFlag;
        private bool _disableZipCodeLookup;
        private string _defaultStartingField;
        private string _membershipProgram;
        private DateTime? _ageAsOf;
        private DateTime? _lastDatabaseChangeDate;
        private DateTime? _lastTransmittalDate;
        private DateTime? _lastCommunication;
        private DateTime? _mostRecentMembershipDeleteDate;
        private bool _resyncNeeded;
        private bool _acceptsCreditCards;
        private DateTime? _oldestDataNotInATransmittal;
        private DateTime? _oldestDataNotSent;
        private short? _transmittalWarningsGiven;
        private DateTime? _dateToSendDatabaseBackup;
        private string _associationType;
        /// <summary>
        /// Each national organization has its own block of fields. ABC, WIBC and FENROVAN carry
        /// last and next meeting, bank name, bonding amount, maximum and adjusted maximum delegates
        /// and a delegate warning date. YABA carries only the meeting, bank and bonding fields.
        /// </summary>
        private DateTime? _aBCLastAnnualMeeting;
        private DateTime? _aBCNextAnnualMeeting;
        private string _aBCBankName;
        private double? _aBCBondingAmount;
        private short? _aBCMaximumDelegates;
        private short? _aBCAdjustedMaximumDelegates;
        private DateTime? _wIBCLastAnnualMeeting;
        private DateTime? _wIBCNextAnnualMeeting;
        private string _wIBCBankName;
        private double? _wIBCBondingAmount;
        private short? _wIBCMaximumDelegates;
        private short? _wIBCAdjustedMaximumDelegates;
        private DateTime? _yABALastAnnualMeeting;
        private DateTime? _yABANextAnnualMeeting;
        private string _yABABankName;
        private double? _yABABondingAmount;
        private DateTime? _aBCDelegateWarningGiven;
        private DateTime? _wIBCDelegateWarningGiven;
        private string _defaultCountry;
        private string _country;
        private bool _tournamentCopy;
        private int? _fENROVANAssociationNo;
        private DateTime? _fENROVANLastAnnualMeeting;
        private DateTime? _fENROVANNextAnnualMeeting;
        private DateTime? _fENROVANDelegateWarningGiven;
        private string _fENROVANBankName;
        private double? _fENROVANBondingAmount;
        private short? _fENROVANMaximumDelegates;
        private short? _fENROVANAdjustedMaximumDelegates;
        /// <summary>
        /// _currentDues, _adultDues and _youthDues are separate nullable doubles; none is computed
        /// from another in this class.
        /// </summary>
        private double? _currentDues;
        private string _fENROVANStatus;
        /// <summary>
        /// The three ProcessAs flags are stored apart from the association numbers, so ProcessAsABC
        /// can be true while IsABC is false, and the reverse.
        /// </summary>
        private bool _processAsABC;
        private bool _processAsWIBC;
        private bool _processAsYABA;
        private double? _adultDues;
        private double? _youthDues;
        /// <summary>
        /// The board counts are nullable ints, with no total kept beside them.
        /// </summary>
        private int? _officers;
        private int? _directors;
        private int? _vacancies;
        private int? _youthDirectors;
        private string _associationWebSite;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// Range with the type's own MinValue and MaxValue, here and on every int and short
        /// property below, never rejects a value the property can hold, and RangeAttribute treats
        /// null as valid; {1} and {2} in the message become those bounds.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange is called while _id still holds the old value, so it gets both
                // values; storing first would hand it the new value twice. Every setter in this
                // class keeps this order, and each passes its own property name as a literal, so a
                // rename has to change the literal too.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// AssociationName is a plain string; the Association object at the end of the class is a
        /// separate property and is not filled from this name.
        /// </summary>
        public string AssociationName
        {
            get { return _associationName; }
            set
            {
                TrackChange("AssociationName", _associationName, value);
                _associationName = value;
                OnPropertyChangedWithoutTrack("AssociationName");
            }
        }

        /// <summary>
        /// Address1, Address2, City, State, Zip, Phone, Fax and Email are stored exactly as given:
        /// this class checks no format and accepts null or empty text.
        /// </summary>
        public string Address1
        {
            get { return _address1; }
            set
            {
                TrackChange("Address1", _address1, value);
                _address1 = value;
                OnPropertyChangedWithoutTrack("Address1");
            }
        }

        public string Address2
        {
            get { return _address2; }
            set
            {
                TrackChange("Address2", _address2, value);
                _address2 = value;
                OnPropertyChangedWithoutTrack("Address2");
            }
        }

        public string City
        {
            get { return _city; }
            set
            {
                TrackChange("City", _city, value);
                _city = value;
                OnPropertyChangedWithoutTrack("City");
            }
        }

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

        public string Zip
        {
            get { return _zip; }
            set
            {
                TrackChange("Zip", _zip, value);
                _zip = value;
                OnPropertyChangedWithoutTrack("Zip");
            }
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                TrackChange("Phone", _phone, value);
                _phone = value;
                OnPropertyChangedWithoutTrack("Phone");
            }
        }

        public string Fax
        {
            get { return _fax; }
            set
            {
                TrackChange("Fax", _fax, value);
                _fax = value;
                OnPropertyChangedWithoutTrack("Fax");
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                TrackChange("Email", _email, value);
                _email = value;
                OnPropertyChangedWithoutTrack("Email");
            }
        }

        /// <summary>
        /// ActualState is held apart from State, and neither setter writes the other, so the two
        /// can hold different values.
        /// </summary>
        public string ActualState
        {
            get { return _actualState; }
            set
            {
                TrackChange("ActualState", _actualState, value);
                _actualState = value;
                OnPropertyChangedWithoutTrack("ActualState");
            }
        }

        /// <summary>
        /// Assigning this number changes IsABC on its next read, but the notice raised here names
        /// only "ABCAssociationNo". The same holds for the WIBC, YABA and FENROVAN numbers and
        /// their flags.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? ABCAssociationNo
        {
            get { return _aBCAssociationNo; }
            set
            {
                TrackChange("ABCAssociationNo", _aBCAssociationNo, value);
                _aBCAssociationNo = value;
                OnPropertyChangedWithoutTrack("ABCAssociationNo");
            }
        }

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? WIBCAssociationNo
        {
            get { return _wIBCAssociationNo; }
            set
            {
                TrackChange("WIBCAssociationNo", _wIBCAssociationNo, value);
                _wIBCAssociationNo = value;
                OnPropertyChangedWithoutTrack("WIBCAssociationNo");
            }
        }

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? YABAAssociationNo
        {
            get { return _yABAAssociationNo; }
            set
            {
                TrackChange("YABAAssociationNo", _yABAAssociationNo, value);
                _yABAAssociationNo = value;
                OnPropertyChangedWithoutTrack("YABAAssociationNo");
            }
        }

        /// <summary>
        /// NationalIDPrefix is a plain short, so Range here covers -32768 to 32767 and the value
        /// can never be null.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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
        /// DefaultAverageYear and DefaultAverageSeasons are text, so this class does no parsing or
        /// range check on them.
        /// </summary>
        public string DefaultAverageYear
        {
            get { return _defaultAverageYear; }
            set
            {
                TrackChange("DefaultAverageYear", _defaultAverageYear, value);
                _defaultAverageYear = value;
                OnPropertyChangedWithoutTrack("DefaultAverageYear");
            }
        }

        public string DefaultAverageSeasons
        {
            get { return _defaultAverageSeasons; }
            set
            {
                TrackChange("DefaultAverageSeasons", _defaultAverageSeasons, value);
                _defaultAverageSeasons = value;
                OnPropertyChangedWithoutTrack("DefaultAverageSeasons");
            }
        }

        /// <summary>
        /// DefaultAverageMinGames is nullable, so null stays distinct from a minimum of 0 games.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? DefaultAverageMinGames
        {
            get { return _defaultAverageMinGames; }
            set
            {
                TrackChange("DefaultAverageMinGames", _defaultAverageMinGames, value);
                _defaultAverageMinGames = value;
                OnPropertyChangedWithoutTrack("DefaultAverageMinGames");
            }
        }

        public bool CheckAverageMath
        {
            get { return _checkAverageMath; }
            set
            {
                TrackChange("CheckAverageMath", _checkAverageMath, value);
                _checkAverageMath = value;
                OnPropertyChangedWithoutTrack("CheckAverageMath");
            }
        }

        /// <summary>
        /// DefaultZip, DefaultGender, DefaultAreaCode and DefaultExportFormat are stored as given;
        /// they are not checked against any list of codes here.
        /// </summary>
        public string DefaultZip
        {
            get { return _defaultZip; }
            set
            {
                TrackChange("DefaultZip", _defaultZip, value);
                _defaultZip = value;
                OnPropertyChangedWithoutTrack("DefaultZip");
            }
        }

        public string DefaultGender
        {
            get { return _defaultGender; }
            set
            {
                TrackChange("DefaultGender", _defaultGender, value);
                _defaultGender = value;
                OnPropertyChangedWithoutTrack("DefaultGender");
            }
        }

        public string DefaultAreaCode
        {
            get { return _defaultAreaCode; }
            set
            {
                TrackChange("DefaultAreaCode", _defaultAreaCode, value);
                _defaultAreaCode = value;
                OnPropertyChangedWithoutTrack("DefaultAreaCode");
            }
        }

        public string DefaultExportFormat
        {
            get { return _defaultExportFormat; }
            set
            {
                TrackChange("DefaultExportFormat", _defaultExportFormat, value);
                _defaultExportFormat = value;
                OnPropertyChangedWithoutTrack("DefaultExportFormat");
            }
        }

        public string FinalAverageNote
        {
            get { return _finalAverageNote; }
            set
            {
                TrackChange("FinalAverageNote", _finalAverageNote, value);
                _finalAverageNote = value;
                OnPropertyChangedWithoutTrack("FinalAverageNote");
            }
        }

        public string MembershipValidationNote
        {
            get { return _membershipValidationNote; }
            set
            {
                TrackChange("MembershipValidationNote", _membershipValidationNote, value);
                _membershipValidationNote = value;
                OnPropertyChangedWithoutTrack("MembershipValidationNote");
            }
        }

        /// <summary>
        /// Nothing in this class increments LastTransmittalBatchNo; it changes only when a caller
        /// assigns it, and null stays distinct from 0.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? LastTransmittalBatchNo
        {
            get { return _lastTransmittalBatchNo; }
            set
            {
                TrackChange("LastTransmittalBatchNo", _lastTransmittalBatchNo, value);
                _lastTransmittalBatchNo = value;
                OnPropertyChangedWithoutTrack("LastTransmittalBatchNo");
            }
        }

        /// <summary>
        /// TestDatabaseFlag, like every bool here, starts false on a new object, since bool fields
        /// default to false.
        /// </summary>
        public bool TestDatabaseFlag
        {
            get { return _testDatabaseFlag; }
            set
            {
                TrackChange("TestDatabaseFlag", _testDatabaseFlag, value);
                _testDatabaseFlag = value;
                OnPropertyChangedWithoutTrack("TestDatabaseFlag");
            }
        }

        /// <summary>
        /// XmitChangeFlag is an ordinary tracked flag; no setter here sets it when another property
        /// changes.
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

        /// <summary>
        /// DisableZipCodeLookup is only stored here; this class performs no zip lookup itself, so
        /// the flag takes effect only where other code reads it.
        /// </summary>
        public bool DisableZipCodeLookup
        {
            get { return _disableZipCodeLookup; }
            set
            {
                TrackChange("DisableZipCodeLookup", _disableZipCodeLookup, value);
                _disableZipCodeLookup = value;
                OnPropertyChangedWithoutTrack("DisableZipCodeLookup");
            }
        }

        /// <summary>
        /// DefaultStartingField and MembershipProgram are stored as given, with no check against a
        /// list of values.
        /// </summary>
        public string DefaultStartingField
        {
            get { return _defaultStartingField; }
            set
            {
                TrackChange("DefaultStartingField", _defaultStartingField, value);
                _defaultStartingField = value;
                OnPropertyChangedWithoutTrack("DefaultStartingField");
            }
        }

        public string MembershipProgram
        {
            get { return _membershipProgram; }
            set
            {
                TrackChange("MembershipProgram", _membershipProgram, value);
                _membershipProgram = value;
                OnPropertyChangedWithoutTrack("MembershipProgram");
            }
        }

        /// <summary>
        /// AgeAsOf is nullable like every date in this class, and each of those dates carries
        /// SQLDate(true).
        /// </summary>
        [SQLDate(true)]
        public DateTime? AgeAsOf
        {
            get { return _ageAsOf; }
            set
            {
                TrackChange("AgeAsOf", _ageAsOf, value);
                _ageAsOf = value;
                OnPropertyChangedWithoutTrack("AgeAsOf");
            }
        }

        /// <summary>
        /// No setter in this class updates LastDatabaseChangeDate, so changing other properties
        /// leaves it as it was until a caller assigns it.
        /// </summary>
        [SQLDate(true)]
        public DateTime? LastDatabaseChangeDate
        {
            get { return _lastDatabaseChangeDate; }
            set
            {
                TrackChange("LastDatabaseChangeDate", _lastDatabaseChangeDate, value);
                _lastDatabaseChangeDate = value;
                OnPropertyChangedWithoutTrack("LastDatabaseChangeDate");
            }
        }

        [SQLDate(true)]
        public DateTime? LastTransmittalDate
        {
            get { return _lastTransmittalDate; }
            set
            {
                TrackChange("LastTransmittalDate", _lastTransmittalDate, value);
                _lastTransmittalDate = value;
                OnPropertyChangedWithoutTrack("LastTransmittalDate");
            }
        }

        /// <summary>
        /// LastCommunication and MostRecentMembershipDeleteDate are plain nullable dates; nothing
        /// in this class sets either one automatically.
        /// </summary>
        [SQLDate(true)]
        public DateTime? LastCommunication
        {
            get { return _lastCommunication; }
            set
            {
                TrackChange("LastCommunication", _lastCommunication, value);
                _lastCommunication = value;
                OnPropertyChangedWithoutTrack("LastCommunication");
            }
        }

        [SQLDate(true)]
        public DateTime? MostRecentMembershipDeleteDate
        {
            get { return _mostRecentMembershipDeleteDate; }
            set
            {
                TrackChange("MostRecentMembershipDeleteDate", _mostRecentMembershipDeleteDate, value);
                _mostRecentMembershipDeleteDate = value;
                OnPropertyChangedWithoutTrack("MostRecentMembershipDeleteDate");
            }
        }

        /// <summary>
        /// ResyncNeeded is only stored here; no property in this class sets or clears it.
        /// </summary>
        public bool ResyncNeeded
        {
            get { return _resyncNeeded; }
            set
            {
                TrackChange("ResyncNeeded", _resyncNeeded, value);
                _resyncNeeded = value;
                OnPropertyChangedWithoutTrack("ResyncNeeded");
            }
        }

        public bool AcceptsCreditCards
        {
            get { return _acceptsCreditCards; }
            set
            {
                TrackChange("AcceptsCreditCards", _acceptsCreditCards, value);
                _acceptsCreditCards = value;
                OnPropertyChangedWithoutTrack("AcceptsCreditCards");
            }
        }

        /// <summary>
        /// OldestDataNotInATransmittal and OldestDataNotSent are separate nullable dates, not
        /// compared with each other or with LastTransmittalDate in this class.
        /// </summary>
        [SQLDate(true)]
        public DateTime? OldestDataNotInATransmittal
        {
            get { return _oldestDataNotInATransmittal; }
            set
            {
                TrackChange("OldestDataNotInATransmittal", _oldestDataNotInATransmittal, value);
                _oldestDataNotInATransmittal = value;
                OnPropertyChangedWithoutTrack("OldestDataNotInATransmittal");
            }
        }

        [SQLDate(true)]
        public DateTime? OldestDataNotSent
        {
            get { return _oldestDataNotSent; }
            set
            {
                TrackChange("OldestDataNotSent", _oldestDataNotSent, value);
                _oldestDataNotSent = value;
                OnPropertyChangedWithoutTrack("OldestDataNotSent");
            }
        }

        /// <summary>
        /// TransmittalWarningsGiven is a nullable short, so it tops out at 32767; the property
        /// itself never increments it.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? TransmittalWarningsGiven
        {
            get { return _transmittalWarningsGiven; }
            set
            {
                TrackChange("TransmittalWarningsGiven", _transmittalWarningsGiven, value);
                _transmittalWarningsGiven = value;
                OnPropertyChangedWithoutTrack("TransmittalWarningsGiven");
            }
        }

        /// <summary>
        /// DateToSendDatabaseBackup is stored only; no scheduling happens in this class.
        /// </summary>
        [SQLDate(true)]
        public DateTime? DateToSendDatabaseBackup
        {
            get { return _dateToSendDatabaseBackup; }
            set
            {
                TrackChange("DateToSendDatabaseBackup", _dateToSendDatabaseBackup, value);
                _dateToSendDatabaseBackup = value;
                OnPropertyChangedWithoutTrack("DateToSendDatabaseBackup");
            }
        }

        /// <summary>
        /// AssociationType feeds IsLocal, IsState and IsNational. They compare it with string ==,
        /// an ordinal and case-sensitive test, so a code in a different letter case matches none of
        /// them.
        /// </summary>
        public string AssociationType
        {
            get { return _associationType; }
            set
            {
                TrackChange("AssociationType", _associationType, value);
                _associationType = value;
                OnPropertyChangedWithoutTrack("AssociationType");
            }
        }

        /// <summary>
        /// Last and next annual meeting dates are stored separately; nothing here moves the next
        /// date into the last when a meeting passes.
        /// </summary>
        [SQLDate(true)]
        public DateTime? ABCLastAnnualMeeting
        {
            get { return _aBCLastAnnualMeeting; }
            set
            {
                TrackChange("ABCLastAnnualMeeting", _aBCLastAnnualMeeting, value);
                _aBCLastAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("ABCLastAnnualMeeting");
            }
        }

        [SQLDate(true)]
        public DateTime? ABCNextAnnualMeeting
        {
            get { return _aBCNextAnnualMeeting; }
            set
            {
                TrackChange("ABCNextAnnualMeeting", _aBCNextAnnualMeeting, value);
                _aBCNextAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("ABCNextAnnualMeeting");
            }
        }

        public string ABCBankName
        {
            get { return _aBCBankName; }
            set
            {
                TrackChange("ABCBankName", _aBCBankName, value);
                _aBCBankName = value;
                OnPropertyChangedWithoutTrack("ABCBankName");
            }
        }

        /// <summary>
        /// Bonding amounts are nullable doubles with no Range attribute, so this class puts no
        /// bound on them.
        /// </summary>
        public double? ABCBondingAmount
        {
            get { return _aBCBondingAmount; }
            set
            {
                TrackChange("ABCBondingAmount", _aBCBondingAmount, value);
                _aBCBondingAmount = value;
                OnPropertyChangedWithoutTrack("ABCBondingAmount");
            }
        }

        /// <summary>
        /// The maximum and adjusted maximum delegate counts are two independent nullable shorts;
        /// the adjusted one is not derived from the maximum here.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? ABCMaximumDelegates
        {
            get { return _aBCMaximumDelegates; }
            set
            {
                TrackChange("ABCMaximumDelegates", _aBCMaximumDelegates, value);
                _aBCMaximumDelegates = value;
                OnPropertyChangedWithoutTrack("ABCMaximumDelegates");
            }
        }

        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? ABCAdjustedMaximumDelegates
        {
            get { return _aBCAdjustedMaximumDelegates; }
            set
            {
                TrackChange("ABCAdjustedMaximumDelegates", _aBCAdjustedMaximumDelegates, value);
                _aBCAdjustedMaximumDelegates = value;
                OnPropertyChangedWithoutTrack("ABCAdjustedMaximumDelegates");
            }
        }

        /// <summary>
        /// The WIBC block repeats the ABC one field for field, each property with its own backing
        /// field and tracked name.
        /// </summary>
        [SQLDate(true)]
        public DateTime? WIBCLastAnnualMeeting
        {
            get { return _wIBCLastAnnualMeeting; }
            set
            {
                TrackChange("WIBCLastAnnualMeeting", _wIBCLastAnnualMeeting, value);
                _wIBCLastAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("WIBCLastAnnualMeeting");
            }
        }

        [SQLDate(true)]
        public DateTime? WIBCNextAnnualMeeting
        {
            get { return _wIBCNextAnnualMeeting; }
            set
            {
                TrackChange("WIBCNextAnnualMeeting", _wIBCNextAnnualMeeting, value);
                _wIBCNextAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("WIBCNextAnnualMeeting");
            }
        }

        public string WIBCBankName
        {
            get { return _wIBCBankName; }
            set
            {
                TrackChange("WIBCBankName", _wIBCBankName, value);
                _wIBCBankName = value;
                OnPropertyChangedWithoutTrack("WIBCBankName");
            }
        }

        public double? WIBCBondingAmount
        {
            get { return _wIBCBondingAmount; }
            set
            {
                TrackChange("WIBCBondingAmount", _wIBCBondingAmount, value);
                _wIBCBondingAmount = value;
                OnPropertyChangedWithoutTrack("WIBCBondingAmount");
            }
        }

        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? WIBCMaximumDelegates
        {
            get { return _wIBCMaximumDelegates; }
            set
            {
                TrackChange("WIBCMaximumDelegates", _wIBCMaximumDelegates, value);
                _wIBCMaximumDelegates = value;
                OnPropertyChangedWithoutTrack("WIBCMaximumDelegates");
            }
        }

        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? WIBCAdjustedMaximumDelegates
        {
            get { return _wIBCAdjustedMaximumDelegates; }
            set
            {
                TrackChange("WIBCAdjustedMaximumDelegates", _wIBCAdjustedMaximumDelegates, value);
                _wIBCAdjustedMaximumDelegates = value;
                OnPropertyChangedWithoutTrack("WIBCAdjustedMaximumDelegates");
            }
        }

        /// <summary>
        /// The YABA block stops after the bonding amount: YABA has no delegate counts or delegate
        /// warning date in this class.
        /// </summary>
        [SQLDate(true)]
        public DateTime? YABALastAnnualMeeting
        {
            get { return _yABALastAnnualMeeting; }
            set
            {
                TrackChange("YABALastAnnualMeeting", _yABALastAnnualMeeting, value);
                _yABALastAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("YABALastAnnualMeeting");
            }
        }

        [SQLDate(true)]
        public DateTime? YABANextAnnualMeeting
        {
            get { return _yABANextAnnualMeeting; }
            set
            {
                TrackChange("YABANextAnnualMeeting", _yABANextAnnualMeeting, value);
                _yABANextAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("YABANextAnnualMeeting");
            }
        }

        public string YABABankName
        {
            get { return _yABABankName; }
            set
            {
                TrackChange("YABABankName", _yABABankName, value);
                _yABABankName = value;
                OnPropertyChangedWithoutTrack("YABABankName");
            }
        }

        public double? YABABondingAmount
        {
            get { return _yABABondingAmount; }
            set
            {
                TrackChange("YABABondingAmount", _yABABondingAmount, value);
                _yABABondingAmount = value;
                OnPropertyChangedWithoutTrack("YABABondingAmount");
            }
        }

        /// <summary>
        /// Only ABC, WIBC and FENROVAN have a delegate warning date, the same three that have
        /// delegate counts.
        /// </summary>
        [SQLDate(true)]
        public DateTime? ABCDelegateWarningGiven
        {
            get { return _aBCDelegateWarningGiven; }
            set
            {
                TrackChange("ABCDelegateWarningGiven", _aBCDelegateWarningGiven, value);
                _aBCDelegateWarningGiven = value;
                OnPropertyChangedWithoutTrack("ABCDelegateWarningGiven");
            }
        }

        [SQLDate(true)]
        public DateTime? WIBCDelegateWarningGiven
        {
            get { return _wIBCDelegateWarningGiven; }
            set
            {
                TrackChange("WIBCDelegateWarningGiven", _wIBCDelegateWarningGiven, value);
                _wIBCDelegateWarningGiven = value;
                OnPropertyChangedWithoutTrack("WIBCDelegateWarningGiven");
            }
        }

        /// <summary>
        /// DefaultCountry and Country are stored separately, and neither setter fills the other.
        /// </summary>
        public string DefaultCountry
        {
            get { return _defaultCountry; }
            set
            {
                TrackChange("DefaultCountry", _defaultCountry, value);
                _defaultCountry = value;
                OnPropertyChangedWithoutTrack("DefaultCountry");
            }
        }

        public string Country
        {
            get { return _country; }
            set
            {
                TrackChange("Country", _country, value);
                _country = value;
                OnPropertyChangedWithoutTrack("Country");
            }
        }

        /// <summary>
        /// TournamentCopy is a tracked flag stored like the others; no computed property in this
        /// class reads it.
        /// </summary>
        public bool TournamentCopy
        {
            get { return _tournamentCopy; }
            set
            {
                TrackChange("TournamentCopy", _tournamentCopy, value);
                _tournamentCopy = value;
                OnPropertyChangedWithoutTrack("TournamentCopy");
            }
        }

        /// <summary>
        /// Assigning FENROVANAssociationNo changes IsFENROVAN on its next read but does not reload
        /// the Association property, which keeps whatever object was last assigned to it.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? FENROVANAssociationNo
        {
            get { return _fENROVANAssociationNo; }
            set
            {
                TrackChange("FENROVANAssociationNo", _fENROVANAssociationNo, value);
                _fENROVANAssociationNo = value;
                OnPropertyChangedWithoutTrack("FENROVANAssociationNo");
            }
        }

        /// <summary>
        /// The FENROVAN block follows the ABC layout, with its delegate warning date declared
        /// beside its meeting dates.
        /// </summary>
        [SQLDate(true)]
        public DateTime? FENROVANLastAnnualMeeting
        {
            get { return _fENROVANLastAnnualMeeting; }
            set
            {
                TrackChange("FENROVANLastAnnualMeeting", _fENROVANLastAnnualMeeting, value);
                _fENROVANLastAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("FENROVANLastAnnualMeeting");
            }
        }

        [SQLDate(true)]
        public DateTime? FENROVANNextAnnualMeeting
        {
            get { return _fENROVANNextAnnualMeeting; }
            set
            {
                TrackChange("FENROVANNextAnnualMeeting", _fENROVANNextAnnualMeeting, value);
                _fENROVANNextAnnualMeeting = value;
                OnPropertyChangedWithoutTrack("FENROVANNextAnnualMeeting");
            }
        }

        [SQLDate(true)]
        public DateTime? FENROVANDelegateWarningGiven
        {
            get { return _fENROVANDelegateWarningGiven; }
            set
            {
                TrackChange("FENROVANDelegateWarningGiven", _fENROVANDelegateWarningGiven, value);
                _fENROVANDelegateWarningGiven = value;
                OnPropertyChangedWithoutTrack("FENROVANDelegateWarningGiven");
            }
        }

        public string FENROVANBankName
        {
            get { return _fENROVANBankName; }
            set
            {
                TrackChange("FENROVANBankName", _fENROVANBankName, value);
                _fENROVANBankName = value;
                OnPropertyChangedWithoutTrack("FENROVANBankName");
            }
        }

        public double? FENROVANBondingAmount
        {
            get { return _fENROVANBondingAmount; }
            set
            {
                TrackChange("FENROVANBondingAmount", _fENROVANBondingAmount, value);
                _fENROVANBondingAmount = value;
                OnPropertyChangedWithoutTrack("FENROVANBondingAmount");
            }
        }

        /// <summary>
        /// Like the ABC and WIBC pairs, the FENROVAN maximum and adjusted maximum delegate counts
        /// are not checked against each other here.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? FENROVANMaximumDelegates
        {
            get { return _fENROVANMaximumDelegates; }
            set
            {
                TrackChange("FENROVANMaximumDelegates", _fENROVANMaximumDelegates, value);
                _fENROVANMaximumDelegates = value;
                OnPropertyChangedWithoutTrack("FENROVANMaximumDelegates");
            }
        }

        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? FENROVANAdjustedMaximumDelegates
        {
            get { return _fENROVANAdjustedMaximumDelegates; }
            set
            {
                TrackChange("FENROVANAdjustedMaximumDelegates", _fENROVANAdjustedMaximumDelegates, value);
                _fENROVANAdjustedMaximumDelegates = value;
                OnPropertyChangedWithoutTrack("FENROVANAdjustedMaximumDelegates");
            }
        }

        /// <summary>
        /// CurrentDues, AdultDues and YouthDues are each nullable, so null stays distinct from dues
        /// of 0.
        /// </summary>
        public double? CurrentDues
        {
            get { return _currentDues; }
            set
            {
                TrackChange("CurrentDues", _currentDues, value);
                _currentDues = value;
                OnPropertyChangedWithoutTrack("CurrentDues");
            }
        }

        /// <summary>
        /// FENROVANStatus is free text; unlike AssociationType, no flag in this class compares it
        /// with a code.
        /// </summary>
        public string FENROVANStatus
        {
            get { return _fENROVANStatus; }
            set
            {
                TrackChange("FENROVANStatus", _fENROVANStatus, value);
                _fENROVANStatus = value;
                OnPropertyChangedWithoutTrack("FENROVANStatus");
            }
        }

        /// <summary>
        /// The ProcessAs flags cover ABC, WIBC and YABA; each is tracked on its own, and none is
        /// tied to IsABC, IsWIBC or IsYABA.
        /// </summary>
        public bool ProcessAsABC
        {
            get { return _processAsABC; }
            set
            {
                TrackChange("ProcessAsABC", _processAsABC, value);
                _processAsABC = value;
                OnPropertyChangedWithoutTrack("ProcessAsABC");
            }
        }

        public bool ProcessAsWIBC
        {
            get { return _processAsWIBC; }
            set
            {
                TrackChange("ProcessAsWIBC", _processAsWIBC, value);
                _processAsWIBC = value;
                OnPropertyChangedWithoutTrack("ProcessAsWIBC");
            }
        }

        public bool ProcessAsYABA
        {
            get { return _processAsYABA; }
            set
            {
                TrackChange("ProcessAsYABA", _processAsYABA, value);
                _processAsYABA = value;
                OnPropertyChangedWithoutTrack("ProcessAsYABA");
            }
        }

        public double? AdultDues
        {
            get { return _adultDues; }
            set
            {
                TrackChange("AdultDues", _adultDues, value);
                _adultDues = value;
                OnPropertyChangedWithoutTrack("AdultDues");
            }
        }

        public double? YouthDues
        {
            get { return _youthDues; }
            set
            {
                TrackChange("YouthDues", _youthDues, value);
                _youthDues = value;
                OnPropertyChangedWithoutTrack("YouthDues");
            }
        }

        /// <summary>
        /// Officers, Directors, Vacancies and YouthDirectors are independent nullable counts; none
        /// is checked against another here.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Officers
        {
            get { return _officers; }
            set
            {
                TrackChange("Officers", _officers, value);
                _officers = value;
                OnPropertyChangedWithoutTrack("Officers");
            }
        }

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Directors
        {
            get { return _directors; }
            set
            {
                TrackChange("Directors", _directors, value);
                _directors = value;
                OnPropertyChangedWithoutTrack("Directors");
            }
        }

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Vacancies
        {
            get { return _vacancies; }
            set
            {
                TrackChange("Vacancies", _vacancies, value);
                _vacancies = value;
                OnPropertyChangedWithoutTrack("Vacancies");
            }
        }

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? YouthDirectors
        {
            get { return _youthDirectors; }
            set
            {
                TrackChange("YouthDirectors", _youthDirectors, value);
                _youthDirectors = value;
                OnPropertyChangedWithoutTrack("YouthDirectors");
            }
        }

        /// <summary>
        /// AssociationWebSite is stored as plain text, with no format check in this class.
        /// </summary>
        public string AssociationWebSite
        {
            get { return _associationWebSite; }
            set
            {
                TrackChange("AssociationWebSite", _associationWebSite, value);
                _associationWebSite = value;
                OnPropertyChangedWithoutTrack("AssociationWebSite");
            }
        }

        #endregion Properties

        #region Other Properties

        /// <summary>
        /// The association's own record among the national associations, found by
        /// FENROVANAssociationNo when the local association is opened; it is not saved with it.
        /// </summary>
        public Association Association { get; set; }

        /// <summary>
        /// True for a fantasy doubles association, which skips the country and state check on
        /// people and the transmit deadline, and mails prize checks to the winners. It is read with
        /// the association's row and is not saved with it.
        /// </summary>
        public bool IsFantasyDoubles { get; set; }

        /// <summary>
        /// True when AssociationType is the local association code.
        /// </summary>
        public bool IsLocal
        {
            // The comparison runs on every read, and a null AssociationType matches no non-null
            // code. IsLocal, IsState and IsNational all read the same field, so at most one is
            // true whenever the three codes differ.
            get { return AssociationType == AssociationTypes.LocalAssociation.Code; }
        }

        /// <summary>
        /// True when AssociationType is the state association code.
        /// </summary>
        public bool IsState
        {
            // Being computed, IsState has no setter and no notice of its own; a change shows only
            // through the "AssociationType" notice.
            get { return AssociationType == AssociationTypes.StateAssociation.Code; }
        }

        /// <summary>
        /// True when AssociationType is the national association code.
        /// </summary>
        public bool IsNational
        {
            // There is no catch-all flag, so a type code that is none of the three leaves IsLocal,
            // IsState and IsNational all false.
            get { return AssociationType == AssociationTypes.NationalAssociation.Code; }
        }

        /// <summary>
        /// True when the association has an ABC association number other than 0.
        /// </summary>
        public bool IsABC
        {
            // Worked case: ABCAssociationNo 0 gives false and 1234 gives true; ProcessAsABC plays
            // no part in this flag.
            get { return ABCAssociationNo.HasNonZeroValue(); }
        }

        /// <summary>
        /// True when the association has a WIBC association number other than 0.
        /// </summary>
        public bool IsWIBC
        {
            // IsWIBC and IsABC read different numbers, so one association can have both true at
            // once.
            get { return WIBCAssociationNo.HasNonZeroValue(); }
        }

        /// <summary>
        /// True when the association has a YABA association number other than 0.
        /// </summary>
        public bool IsYABA
        {
            // IsYABA reads only YABAAssociationNo; the YABA meeting, bank and bonding fields keep
            // their values whether or not it is true.
            get { return YABAAssociationNo.HasNonZeroValue(); }
        }

        /// <summary>
        /// True when the association has a FENROVAN association number other than 0.
        /// </summary>
        public bool IsFENROVAN
        {
            // IsFENROVAN reads only FENROVANAssociationNo, so a number of 0 gives false even when
            // the Association property holds an object.
            get { return FENROVANAssociationNo.HasNonZeroValue(); }
        }

        #endregion Other Properties
    }
}
