/*
 * Holds the editable state of one person record for a detail screen: identity, names, address,
 * phones, dates, email and suspension details, plus lookup lists for states, countries, genders
 * and suspension types. Every setter ignores a value equal to the current one; otherwise it stores
 * the value and calls OnPropertyChanged with the property's name, so bound views refresh only on
 * real changes. The national ID is held as a numeric prefix and suffix. NationalId builds a string
 * from those two parts when read and splits a dashed string into them when written, and each
 * part's setter also announces NationalId. Enabled gates IsChangeable, and EmailAddress drives
 * IsEmailEnabled, so those setters also announce the dependent property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class PersonDetailViewModel : BaseViewModel, IZipCodeViewModel, ICountryStateViewModel
    {
        /// <summary>
        /// Caches the string most recently built by the NationalId getter. The setter compares
        /// incoming text against it, so the comparison reflects whatever value was last read.
        /// </summary>
        private string _nationalId;
        /// <summary>
        /// Stored flag behind IsChangeable. The getter still returns false while Enabled is false,
        /// whatever this holds.
        /// </summary>
        private bool _isChangeable;
        private string _country;

        private long _personId;
        /// <summary>
        /// Under DataAnnotations, {1} and {2} in the message are filled with the attribute's
        /// minimum and maximum.
        /// </summary>
        [Range(System.Int64.MinValue, System.Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long PersonId
        {
            get { return _personId; }
            set
            {
                // The equality check keeps a repeated assignment of the same id from notifying.
                // Every setter in this class follows the same pattern.
                if (_personId == value)
                    return;
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }


        public String NationalId
        {
            get
            {
                // Rebuilt from the two numeric parts on every read. Prefix 12 with suffix 345
                // gives "12-345", prefix 12 alone gives "12", and no prefix gives an empty string
                // even when a suffix is set.
                if (NationalIDPrefix.HasValue && NationalIDSuffix.HasValue)
                    _nationalId = NationalIDPrefix + "-" + NationalIDSuffix.ToString();
                else if (NationalIDPrefix.HasValue)
                    _nationalId = NationalIDPrefix.ToString();
                else
                    _nationalId = String.Empty;

                return _nationalId;
            }
            set
            {
                // Compares against the text cached by the last read, so writing back the exact
                // string the view just read changes nothing.
                if (String.Equals(_nationalId, value, StringComparison.Ordinal))
                    return;
                // Empty or null input clears both parts only while PersonId still equals
                // EntityBase.NewId. For any other id the parts are kept, and NationalId is
                // announced so the bound view reads the built value back.
                if (String.IsNullOrEmpty(value))
                {
                    //hack have to add isnewrecord since we only get notified of national id update but we conditionally update
                    //the 3 national id fields to null 
                    if ((PersonId == EntityBase.NewId))
                    {
                        NationalIDPrefix = null;
                        NationalIDSuffix = null; 
                    }
                    else OnPropertyChanged("NationalId");
                    return;
                }
                
                // A value with no dash leaves both parts unchanged. With a dash, the text before
                // the first dash becomes the prefix and everything after it becomes the suffix.
                if (value.Contains("-"))
                {
                    var dashPosition = value.IndexOf("-");
                    short prefixValue;
                    // The prefix must parse as a short. "12-345" gives 12, while "40000-345" or
                    // "AB-345" sets the prefix to null.
                    if(Int16.TryParse(value.Substring(0, dashPosition), out prefixValue))
                        NationalIDPrefix = prefixValue;
                    else NationalIDPrefix = null;

                    int suffixValue;
                    // Everything after the first dash is parsed. "12-345" gives 345, but "12-3-4"
                    // tries to parse "3-4", fails and sets the suffix to null.
                    if (Int32.TryParse(value.Substring(dashPosition + 1), out suffixValue))
                        NationalIDSuffix = suffixValue;
                    else NationalIDSuffix = null;
                }
            }
        }
        /// <summary>
        /// Plain auto-properties; assigning them raises no change notification.
        /// </summary>
        public String OriginalNationalId { get; set; }
        public String OriginalSSN { get; set; }

        private short? _nationalIdPrefix;
        public short? NationalIDPrefix
        {
            get { return _nationalIdPrefix; }
            set
            {
                // Announces NationalId as well as the part itself, because the NationalId getter
                // builds its value from this field.
                if (Nullable.Equals(_nationalIdPrefix, value)) return;
                _nationalIdPrefix = value;
                OnPropertyChanged("NationalId");
                OnPropertyChanged("NationalIDPrefix");
            }
        }

        private int? _nationalIdSuffix;
        public int? NationalIDSuffix
        {
            get { return _nationalIdSuffix; }
            set
            {
                // As with the prefix, NationalId is announced too because its getter reads this
                // suffix.
                if (Nullable.Equals(_nationalIdSuffix, value)) return;
                _nationalIdSuffix = value;
                OnPropertyChanged("NationalId");
                OnPropertyChanged("NationalIDSuffix");
            }
        }

        private string _lastName;
        /// <summary>
        /// With the DataAnnotations Required and StringLength rules, a null, empty or whitespace
        /// last name fails, as does one longer than 30 characters.
        /// </summary>
        [Required(ErrorMessage = "Field is required")]
        [StringLength(30, ErrorMessage = "Description Max Length is 30")]
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (String.Equals(_lastName, value, StringComparison.Ordinal))
                    return;
                _lastName = value;
                OnPropertyChanged("LastName");
            }
        }

        private string _firstName;
        [Required(ErrorMessage = "Field is required")]
        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                if (String.Equals(_firstName, value, StringComparison.Ordinal))
                    return;
                _firstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        private string _middleInit;
        /// <summary>
        /// At most one character. Unlike the first and last names, it may be left empty.
        /// </summary>
        [StringLength(1, ErrorMessage = "Description Max Length is 1")]
        public string MiddleInit
        {
            get { return _middleInit; }
            set
            {
                if (String.Equals(_middleInit, value, StringComparison.Ordinal))
                    return;
                _middleInit = value;
                OnPropertyChanged("MiddleInit");
            }
        }

        private string _lineage;
        [StringLength(4, ErrorMessage = "Description Max Length is 4")]
        public string Lineage
        {
            get { return _lineage; }
            set
            {
                if (String.Equals(_lineage, value, StringComparison.Ordinal))
                    return;
                _lineage = value;
                OnPropertyChanged("Lineage");
            }
        }

        private string _address1;
        [StringLength(30, ErrorMessage = "Description Max Length is 30")]
        public string Address1
        {
            get { return _address1; }
            set
            {
                if (String.Equals(_address1, value, StringComparison.Ordinal))
                    return;
                _address1 = value;
                OnPropertyChanged("Address1");
            }
        }

        private string _originalAddress;
        public string OriginalAddress1
        {
            get { return _originalAddress; }
            // Unlike OriginalNationalId and OriginalSSN, this stored value announces its changes.
            set { if (String.Equals(_originalAddress, value, StringComparison.Ordinal))
                      return;
                  _originalAddress = value;
                OnPropertyChanged("OriginalAddress1");
            }
        }

        private string _address2;
        [StringLength(30, ErrorMessage = "Description Max Length is 30")]
        public string Address2
        {
            get { return _address2; }
            set
            {
                if (String.Equals(_address2, value, StringComparison.Ordinal))
                    return;
                _address2 = value;
                OnPropertyChanged("Address2");
            }
        }

        private string _city;
        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        public string City
        {
            get { return _city; }
            set
            {
                if (String.Equals(_city, value, StringComparison.Ordinal))
                    return;
                _city = value;
                OnPropertyChanged("City");
            }
        }

        private string _state;
        /// <summary>
        /// Limited to two characters, like Country.
        /// </summary>
        [StringLength(2, ErrorMessage = "Description Max Length is 2")]
        public string State
        {
            get { return _state; }
            set
            {
                if (String.Equals(_state, value, StringComparison.Ordinal))
                    return;
                _state = value;
                OnPropertyChanged("State");
            }
        }

        private string _zipCode;
        [StringLength(10, ErrorMessage = "Description Max Length is 10")]
        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                if (String.Equals(_zipCode, value, StringComparison.Ordinal))
                    return;
                _zipCode = value;
                OnPropertyChanged("ZipCode");
            }
        }

        private string _daytimePhone;
        /// <summary>
        /// Both phone properties carry the same PhoneNumberFormat(true) attribute and 20-character
        /// limit.
        /// </summary>
        [PhoneNumberFormat(true)]
        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        public string DaytimePhone
        {
            get { return _daytimePhone; }
            set
            {
                if (String.Equals(_daytimePhone, value, StringComparison.Ordinal))
                    return;
                _daytimePhone = value;
                OnPropertyChanged("DaytimePhone");
            }
        }

        private DateTime? _birthdate;
        [SQLDate(true)]
        public DateTime? Birthdate
        {
            get { return _birthdate; }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a date as
                // different, so clearing a set date notifies once.
                if (Nullable.Equals(_birthdate, value)) return;
                _birthdate = value;
                OnPropertyChanged("Birthdate");
            }
        }

        private string _gender;
        [StringLength(1, ErrorMessage = "Description Max Length is 1")]
        public string Gender
        {
            get { return _gender; }
            set
            {
                if (String.Equals(_gender, value, StringComparison.Ordinal))
                    return;
                _gender = value;
                OnPropertyChanged("Gender");
            }
        }

        private string _eveningPhone;
        [PhoneNumberFormat(true)]
        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        public string EveningPhone
        {
            get { return _eveningPhone; }
            set
            {
                if (String.Equals(_eveningPhone, value, StringComparison.Ordinal))
                    return;
                _eveningPhone = value;
                OnPropertyChanged("EveningPhone");
            }
        }


        private string _emailAddress;
        [StringLength(50, ErrorMessage = "Description Max Length is 50")]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                if (String.Equals(_emailAddress, value, StringComparison.Ordinal))
                    return;
                _emailAddress = value;
                // IsEmailEnabled is computed from this field, so it is announced here too. Going
                // from null to "" changes the field but leaves IsEmailEnabled false.
                OnPropertyChanged("IsEmailEnabled");
                OnPropertyChanged("EmailAddress");
            }
        }

        [StringLength(2, ErrorMessage = "Description Max Length is 2")]
        public String Country
        {
            get { return _country; }
            set
            {
                if (string.Equals(_country, value, StringComparison.Ordinal))
                    return;
                _country = value;
                OnPropertyChanged("Country");
            }
        }

        private List<SimpleLookup> _states;
        public List<SimpleLookup> States
        {
            get { return _states; }
            set
            {
                // Lookup lists compare by reference. Filling or editing the current list raises
                // nothing, so a new list instance must be assigned before bound controls are told.
                if (ReferenceEquals(_states, value))
                    return;
                _states = value;
                OnPropertyChanged("States");
            }
        }
        private List<SimpleLookup> _countries;
        public List<SimpleLookup> Countries
        {
            get { return _countries; }
            set
            {
                if (ReferenceEquals(_countries, value))
                    return;
                _countries = value;
                OnPropertyChanged("Countries");
            }
        }

        private  string _ssn;
        public String SSN
        {
            get { return _ssn; }
            set
            {
                if (String.Equals(_ssn, value, StringComparison.Ordinal))
                    return;
                // Stored exactly as given. Unlike NationalId, SSN is not parsed or split.
                _ssn = value;
                OnPropertyChanged("SSN");
            }
        }

        private Boolean _excludeFromEmail;
        public Boolean ExcludeFromEmail
        {
            get { return _excludeFromEmail; }
            set
            {
                if (_excludeFromEmail == value)
                    return;
                _excludeFromEmail = value;
                OnPropertyChanged("ExcludeFromEmail");
            }
        }

        private Boolean _excludeFromMailings;
        public Boolean ExcludeFromMailings
        {
            get { return _excludeFromMailings; }
            set
            {
                if (_excludeFromMailings == value)
                    return;
                _excludeFromMailings = value;
                OnPropertyChanged("ExcludeFromMailings");
            }
        }

        private DateTime? _suspensionDate;
        [SQLDate(true)]
        public DateTime? SuspensionDate
        {
            get { return _suspensionDate; }
            set
            {
                if (Nullable.Equals(_suspensionDate, value)) return;
                _suspensionDate = value;
                OnPropertyChanged("SuspensionDate");
            }
        }

        private DateTime? _deceasedDate;
        [SQLDate(true)]
        public DateTime? DeceasedDate
        {
            get { return _deceasedDate; }
            set
            {
                if (Nullable.Equals(_deceasedDate, value)) return;
                _deceasedDate = value;
                OnPropertyChanged("DeceasedDate");
            }
        }

        private List<SimpleLookup> _genders;
        public List<SimpleLookup> Genders
        {
            get { return _genders; }
            set
            {
                if (ReferenceEquals(_genders, value))
                    return;
                _genders = value;
                OnPropertyChanged("Genders");
            }
        }

        private string _suspensionType;
        public string SuspensionType
        {
            get { return _suspensionType; }
            set
            {
                if (String.Equals(_suspensionType, value, StringComparison.Ordinal))
                    return;
                _suspensionType = value;
                OnPropertyChanged("SuspensionType");
            }
        }

        private List<SimpleLookup> _suspensionTypes;
        public List<SimpleLookup> SuspensionTypes
        {
            get { return _suspensionTypes; }
            set
            {
                if (ReferenceEquals(_suspensionTypes, value))
                    return;
                _suspensionTypes = value;
                OnPropertyChanged("SuspensionTypes");
            }
        }

        private long? _primaryMembershipId;
        [Range(System.Int64.MinValue, System.Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? PrimaryMembershipId
        {
            get { return _primaryMembershipId; }
            set
            {
                // Nullable.Equals lets null and each id value be compared without unwrapping.
                if (Nullable.Equals(_primaryMembershipId, value))
                    return;
                _primaryMembershipId = value;
                OnPropertyChanged("PrimaryMembershipId"); 
            }
        }

        private bool _isZipCodeFound;
        public bool IsZipCodeFound
        {
            get { return _isZipCodeFound; }
            set
            {
                // Only stores and announces the flag. Nothing in this class sets it from ZipCode.
                if (_isZipCodeFound == value)
                    return;
                _isZipCodeFound = value;                
                OnPropertyChanged("IsZipCodeFound");
            }
        }

        bool _showSuspensionInfo;
        public bool ShowSuspensionInfo
        {
            get { return _showSuspensionInfo; }
            set
            {
                // The suspension and deceased visibility flags are stored independently; nothing
                // here ties them to SuspensionDate or DeceasedDate.
                if (_showSuspensionInfo == value)
                    return;
                _showSuspensionInfo = value;
                OnPropertyChanged("ShowSuspensionInfo");
            }
        }

        bool _showDeceasedInfo;
        public bool ShowDeceasedInfo
        {
            get { return _showDeceasedInfo; }
            set
            {
                if (_showDeceasedInfo == value)
                    return;
                _showDeceasedInfo = value;
                OnPropertyChanged("ShowDeceasedInfo");
            }
        }

        private bool _isEnabled;
        public bool Enabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                if (_isEnabled == value)
                    return;
                _isEnabled = value;
                // IsChangeable is announced too, because its getter returns false whenever Enabled
                // is false.
                OnPropertyChanged("IsChangeable");
                OnPropertyChanged("Enabled");
            }
        }

        public bool IsChangeable
        {
            get {
                // Enabled overrides the stored flag, so Enabled false with _isChangeable true
                // still reads false. A value set while disabled is kept and shows once Enabled
                // becomes true.
                if (!Enabled) return false;
                return _isChangeable;
            }

            set
            {
                if (_isChangeable == value)
                    return;
                _isChangeable = value;                
                OnPropertyChanged("IsChangeable");
            }
        }

        public bool IsEmailEnabled
        {
            // Derived and read-only. It is true for any non-empty address, including one that is
            // only whitespace.
            get { return !string.IsNullOrEmpty(EmailAddress); }
        }
  }
}
