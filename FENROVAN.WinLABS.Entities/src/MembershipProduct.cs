/*
 * Holds one membership product record as a change-tracked entity: its owner, names and codes,
 * which local, state and national portions it includes and where each is collected, dues amounts,
 * availability dates and classification flags. Each of the 32 settable properties stores into its
 * own private field and, around that store, calls the base class's TrackChange and
 * OnPropertyChangedWithoutTrack. Thirty-one of them also carry a TransmittalCode attribute whose
 * code and position tie the value to a transmitted field, alongside DataAnnotations rules for
 * length, range and required input. Two read-only properties derive text and a flag from stored
 * values: NameAndOwner, through the private GetOwner helper, and IsAdult.
 */
using System;

using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Each editable property first records the change with TrackChange, passing the old and new
    /// values, then stores the value, then raises the notification. Keep this order: TrackChange
    /// must see the old value before it is overwritten, and listeners must read the new value.
    /// </summary>
    public class MembershipProduct : DatabaseEntity, IXmitChange, IEntity
    {
        /// <summary>
        /// In this class each backing field is read and written only by its own property. Every
        /// change made through the class therefore passes through TrackChange, and a field assigned
        /// directly would skip both tracking and notification.
        /// </summary>
        private long _id;
        private string _productOwner;
        private string _name;
        private string _abbreviation;
        private string _nationalCode;
        private Boolean _includesLocal;
        private string _collectLocalFrom;
        private Boolean _includesState;
        private string _collectStateFrom;
        private Boolean _includesNational;
        private string _collectNationalFrom;
        private Boolean _validationRequired;
        private Boolean _seniors;
        private Boolean _soldFromNational;
        private Boolean _hidden;
        private DateTime? _availableFrom;
        private DateTime? _availableThru;
        private string _duesWorkSheetCategory;
        private Boolean _xmitChangeFlag;
        /// <summary>
        /// The dues and maximum-dues fields are float?, so null, meaning no amount stored, stays
        /// distinct from an amount of 0.
        /// </summary>
        private float? _localDues;
        private float? _stateDues;
        private float? _nationalDues;
        private string _alias;
        private float? _maxLocalDues;
        private float? _maxStateDues;
        private DateTime? _nationalAvailableFrom;
        private DateTime? _nationalAvailableThru;
        private Boolean _isSport;
        private string _ageCategory;
        private Boolean _isAssociate;
        private Boolean _isNationalAssociate;
        private string _stateType;

        /// <summary>
        /// These codes and the id are shared constants for other code to compare against. They are
        /// not used by this class itself.
        /// </summary>
        public static readonly string StandardBaCode = "USTDB";
        public static readonly string StandardWbaCode = "USTDW";
        public static readonly string StateBaCode = "USTAB";
        public static readonly string FenrovanAdultBasicNationalCode = "ABASIC";
        /// <summary>
        /// StatesAndStandardId is a long, the same type as Id, so it can be compared with Id
        /// directly. Like the codes, it is static readonly rather than const, so code in other
        /// assemblies reads the value at run time instead of having it compiled in.
        /// </summary>
        public static readonly long StatesAndStandardId = -1;

        /// <summary>
        /// Id is the only property whose TransmittalCode has 15 as its second argument. Dates use 8
        /// and dues use 11, which suggests that argument tags the field's kind or width.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1600", 15, 0, 1, 0, 1)]
        [System.ComponentModel.DataAnnotations.Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            // The Range on Id spans every long value, so it never fails validation, and a negative
            // id such as StatesAndStandardId passes as well.
            get { return _id; }
            set
            {
                // Because the setter goes through TrackChange, reassigning the key is recorded
                // like any other field change.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// ProductOwner is one of three properties with a second transmittal attribute beside
        /// TransmittalCode. That attribute has its own code and position, 0744 at 25 here,
        /// independent of TransmittalCode's 1602 at 2. Required rejects null and, by default, empty
        /// or whitespace-only strings, and StringLength caps the value at 2 characters.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1602", 0, 0, 2, 0, 2)]
        [BowlerMembershipMembershipProductOwnerTransmitCode("0744", 0, 0, 25, 0, 25)]
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Field is Required")]

        public string ProductOwner
        {
            get { return _productOwner; }
            set
            {
                // The name passed to TrackChange and to the notification is a string literal, not
                // nameof. Renaming a property therefore means changing both literals as well, or
                // the tracked name and the property name drift apart.
                TrackChange("ProductOwner", _productOwner, value);
                _productOwner = value;
                OnPropertyChangedWithoutTrack("ProductOwner");
            }
        }

        /// <summary>
        /// Name is the other required string and is capped at 30 characters, like Alias. Its second
        /// transmittal attribute uses 0746 at position 26, next to ProductOwner's 0744 at 25.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1604", 0, 0, 3, 0, 3)]
        [BowlerMembershipMembershipProductNameTransmitCode("0746", 0, 0, 26, 0, 26)]
        [System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Field is Required")]

        public string Name
        {
            get { return _name; }
            set
            {
                // The setter does not compare the old and new values, so assigning the value
                // already held still calls TrackChange and raises the notification.
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// Abbreviation has a length cap but no Required attribute, so null and empty both pass
        /// validation, because StringLength treats null as valid.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1606", 0, 0, 4, 0, 4)]
        [System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]

        public string Abbreviation
        {
            get { return _abbreviation; }
            set
            {
                TrackChange("Abbreviation", _abbreviation, value);
                _abbreviation = value;
                OnPropertyChangedWithoutTrack("Abbreviation");
            }
        }

        /// <summary>
        /// NationalCode's second attribute uses 0708 at position 5, the same position that its
        /// TransmittalCode uses.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1608", 0, 0, 5, 0, 5)]
        [BowlerMembershipNationalCode("0708", 0, 0, 5, 0, 5)]
        [System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]

        public string NationalCode
        {
            get { return _nationalCode; }
            set
            {
                TrackChange("NationalCode", _nationalCode, value);
                _nationalCode = value;
                OnPropertyChangedWithoutTrack("NationalCode");
            }
        }

        /// <summary>
        /// The Includes and CollectFrom flags come in level pairs: local, state and national. Their
        /// transmittal codes step by 2 or 4 within each level, with the dues codes falling between
        /// them.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1612", 0, 0, 7, 0, 7)]
        public Boolean IncludesLocal
        {
            get { return _includesLocal; }
            set
            {
                TrackChange("IncludesLocal", _includesLocal, value);
                _includesLocal = value;
                OnPropertyChangedWithoutTrack("IncludesLocal");
            }
        }

        /// <summary>
        /// Each CollectFrom string is capped at 2 characters and may be null. Nothing here ties it
        /// to its Includes flag, so a product can hold a CollectLocalFrom value while IncludesLocal
        /// is false.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1616", 0, 0, 9, 0, 9)]
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]

        public string CollectLocalFrom
        {
            get { return _collectLocalFrom; }
            set
            {
                TrackChange("CollectLocalFrom", _collectLocalFrom, value);
                _collectLocalFrom = value;
                OnPropertyChangedWithoutTrack("CollectLocalFrom");
            }
        }

        /// <summary>
        /// At the state level the codes run 1618, 1620 (StateDues) and 1622, giving positions 10 to
        /// 12. The local and national levels follow the same three-step pattern, at positions 7 to
        /// 9 and 13 to 15.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1618", 0, 0, 10, 0, 10)]
        public Boolean IncludesState
        {
            get { return _includesState; }
            set
            {
                TrackChange("IncludesState", _includesState, value);
                _includesState = value;
                OnPropertyChangedWithoutTrack("IncludesState");
            }
        }

        [XmitChange]
        [TransmittalCode("1622", 0, 0, 12, 0, 12)]
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]

        public string CollectStateFrom
        {
            get { return _collectStateFrom; }
            set
            {
                TrackChange("CollectStateFrom", _collectStateFrom, value);
                _collectStateFrom = value;
                OnPropertyChangedWithoutTrack("CollectStateFrom");
            }
        }

        [XmitChange]
        [TransmittalCode("1624", 0, 0, 13, 0, 13)]
        public Boolean IncludesNational
        {
            get { return _includesNational; }
            set
            {
                TrackChange("IncludesNational", _includesNational, value);
                _includesNational = value;
                OnPropertyChangedWithoutTrack("IncludesNational");
            }
        }

        [XmitChange]
        [TransmittalCode("1628", 0, 0, 15, 0, 15)]
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]

        public string CollectNationalFrom
        {
            get { return _collectNationalFrom; }
            set
            {
                TrackChange("CollectNationalFrom", _collectNationalFrom, value);
                _collectNationalFrom = value;
                OnPropertyChangedWithoutTrack("CollectNationalFrom");
            }
        }

        [XmitChange]
        [TransmittalCode("1630", 0, 0, 16, 0, 16)]
        public Boolean ValidationRequired
        {
            get { return _validationRequired; }
            set
            {
                TrackChange("ValidationRequired", _validationRequired, value);
                _validationRequired = value;
                OnPropertyChangedWithoutTrack("ValidationRequired");
            }
        }

        [XmitChange]
        [TransmittalCode("1632", 0, 0, 17, 0, 17)]
        public Boolean Seniors
        {
            get { return _seniors; }
            set
            {
                TrackChange("Seniors", _seniors, value);
                _seniors = value;
                OnPropertyChangedWithoutTrack("Seniors");
            }
        }

        /// <summary>
        /// Codes step by 2 up to Seniors at 1632, then jump by 6 to 1638 here, while the position
        /// only moves from 17 to 18. Code numbers and positions therefore cannot be derived from
        /// each other by arithmetic.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1638", 0, 0, 18, 0, 18)]
        public Boolean SoldFromNational
        {
            get { return _soldFromNational; }
            set
            {
                TrackChange("SoldFromNational", _soldFromNational, value);
                _soldFromNational = value;
                OnPropertyChangedWithoutTrack("SoldFromNational");
            }
        }

        /// <summary>
        /// Hidden is stored and tracked like any other flag. Nothing in this class reads it, so
        /// NameAndOwner and IsAdult give the same results for hidden products.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1640", 0, 0, 19, 0, 19)]
        public Boolean Hidden
        {
            get { return _hidden; }
            set
            {
                TrackChange("Hidden", _hidden, value);
                _hidden = value;
                OnPropertyChangedWithoutTrack("Hidden");
            }
        }

        /// <summary>
        /// SQLDate(true) is applied to all four availability dates. Null is allowed, since the
        /// dates are DateTime?.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1644", 8, 0, 20, 0, 20)]
        [SQLDate(true)]

        public DateTime? AvailableFrom
        {
            // AvailableFrom and AvailableThru are independent values: either may be null, and this
            // class enforces no ordering between them.
            get { return _availableFrom; }
            set
            {
                TrackChange("AvailableFrom", _availableFrom, value);
                _availableFrom = value;
                OnPropertyChangedWithoutTrack("AvailableFrom");
            }
        }

        [XmitChange]
        [TransmittalCode("1646", 8, 0, 21, 0, 21)]
        [SQLDate(true)]
        public DateTime? AvailableThru
        {
            get { return _availableThru; }
            set
            {
                TrackChange("AvailableThru", _availableThru, value);
                _availableThru = value;
                OnPropertyChangedWithoutTrack("AvailableThru");
            }
        }

        /// <summary>
        /// Code 1610 and position 6 sit between NationalCode (1608, 5) and IncludesLocal (1612, 7).
        /// The declaration order here does not follow transmittal order.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1610", 0, 0, 6, 0, 6)]
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]

        public string DuesWorkSheetCategory
        {
            get { return _duesWorkSheetCategory; }
            set
            {
                TrackChange("DuesWorkSheetCategory", _duesWorkSheetCategory, value);
                _duesWorkSheetCategory = value;
                OnPropertyChangedWithoutTrack("DuesWorkSheetCategory");
            }
        }

        /// <summary>
        /// Unlike the other editable properties, this one has no XmitChange or TransmittalCode
        /// attribute. Setting it is tracked but not given a field code.
        /// </summary>
        public Boolean XmitChangeFlag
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
        /// Every dues property has a Range that spans all float values, and RangeAttribute does not
        /// reject null. These attributes therefore accept null and any finite amount, negatives
        /// such as -5 included.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1614", 11, 0, 8, 0, 8)]
        [System.ComponentModel.DataAnnotations.Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]

        public float? LocalDues
        {
            get { return _localDues; }
            set
            {
                TrackChange("LocalDues", _localDues, value);
                _localDues = value;
                OnPropertyChangedWithoutTrack("LocalDues");
            }
        }

        [XmitChange]
        [TransmittalCode("1620", 11, 0, 11, 0, 11)]
        [System.ComponentModel.DataAnnotations.Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]

        public float? StateDues
        {
            get { return _stateDues; }
            set
            {
                TrackChange("StateDues", _stateDues, value);
                _stateDues = value;
                OnPropertyChangedWithoutTrack("StateDues");
            }
        }

        [XmitChange]
        [TransmittalCode("1626", 11, 0, 14, 0, 14)]
        [System.ComponentModel.DataAnnotations.Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]

        public float? NationalDues
        {
            get { return _nationalDues; }
            set
            {
                TrackChange("NationalDues", _nationalDues, value);
                _nationalDues = value;
                OnPropertyChangedWithoutTrack("NationalDues");
            }
        }

        /// <summary>
        /// Alias has no Required attribute, so null and empty both pass validation even though
        /// NameAndOwner builds its text from it.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1650", 0, 0, 22, 0, 22)]
        [System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]

        public string Alias
        {
            get { return _alias; }
            set
            {
                TrackChange("Alias", _alias, value);
                _alias = value;
                OnPropertyChangedWithoutTrack("Alias");
            }
        }

        /// <summary>
        /// The two maximums cover only local and state; there is no maximum for national dues.
        /// Nothing in this class checks LocalDues against MaxLocalDues or StateDues against
        /// MaxStateDues.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1652", 11, 0, 23, 0, 23)]
        [System.ComponentModel.DataAnnotations.Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]

        public float? MaxLocalDues
        {
            get { return _maxLocalDues; }
            set
            {
                TrackChange("MaxLocalDues", _maxLocalDues, value);
                _maxLocalDues = value;
                OnPropertyChangedWithoutTrack("MaxLocalDues");
            }
        }

        [XmitChange]
        [TransmittalCode("1654", 11, 0, 24, 0, 24)]
        [System.ComponentModel.DataAnnotations.Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]

        public float? MaxStateDues
        {
            get { return _maxStateDues; }
            set
            {
                TrackChange("MaxStateDues", _maxStateDues, value);
                _maxStateDues = value;
                OnPropertyChangedWithoutTrack("MaxStateDues");
            }
        }

        /// <summary>
        /// The national window is stored separately from AvailableFrom and AvailableThru. No code
        /// here derives one pair from the other or compares them.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1656", 8, 0, 25, 0, 25)]
        [SQLDate(true)]

        public DateTime? NationalAvailableFrom
        {
            get { return _nationalAvailableFrom; }
            set
            {
                TrackChange("NationalAvailableFrom", _nationalAvailableFrom, value);
                _nationalAvailableFrom = value;
                OnPropertyChangedWithoutTrack("NationalAvailableFrom");
            }
        }

        [XmitChange]
        [TransmittalCode("1658", 8, 0, 26, 0, 26)]
        [SQLDate(true)]
        public DateTime? NationalAvailableThru
        {
            get { return _nationalAvailableThru; }
            set
            {
                TrackChange("NationalAvailableThru", _nationalAvailableThru, value);
                _nationalAvailableThru = value;
                OnPropertyChangedWithoutTrack("NationalAvailableThru");
            }
        }

        /// <summary>
        /// From here on the codes step by 1, from 1659 to 1663, and the positions also step by 1,
        /// from 27 to 31. Position 31 on StateType is the highest in the class, and every position
        /// from 1 to 31 is used exactly once.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1659", 0, 0, 27, 0, 27)]
        public Boolean IsSport
        {
            get { return _isSport; }
            set
            {
                TrackChange("IsSport", _isSport, value);
                _isSport = value;
                OnPropertyChangedWithoutTrack("IsSport");
            }
        }

        /// <summary>
        /// AgeCategory is capped at one character by StringLength and may be null. It is the only
        /// input to IsAdult.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1660", 0, 0, 28, 0, 28)]
        [System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]

        public string AgeCategory
        {
            get { return _ageCategory; }
            set
            {
                TrackChange("AgeCategory", _ageCategory, value);
                _ageCategory = value;
                OnPropertyChangedWithoutTrack("AgeCategory");
            }
        }

        /// <summary>
        /// IsAssociate and IsNationalAssociate are separate flags with consecutive codes, and
        /// nothing here makes one imply the other.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1661", 0, 0, 29, 0, 29)]
        public Boolean IsAssociate
        {
            get { return _isAssociate; }
            set
            {
                TrackChange("IsAssociate", _isAssociate, value);
                _isAssociate = value;
                OnPropertyChangedWithoutTrack("IsAssociate");
            }
        }

        [XmitChange]
        [TransmittalCode("1662", 0, 0, 30, 0, 30)]
        public Boolean IsNationalAssociate
        {
            get { return _isNationalAssociate; }
            set
            {
                TrackChange("IsNationalAssociate", _isNationalAssociate, value);
                _isNationalAssociate = value;
                OnPropertyChangedWithoutTrack("IsNationalAssociate");
            }
        }

        [XmitChange]
        [TransmittalCode("1663", 0, 0, 31, 0, 31)]
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]

        public string StateType
        {
            get { return _stateType; }
            set
            {
                TrackChange("StateType", _stateType, value);
                _stateType = value;
                OnPropertyChangedWithoutTrack("StateType");
            }
        }

        /// <summary>
        /// Display text for the product. Local, State and FENROVAN products show only the alias. Any
        /// other owner gets the owner in brackets, for example an ABC product aliased "Std" shows
        /// as "Std (ABC)". A null Alias gives null for the first three owners, and just " (ABC)"
        /// for the others.
        /// </summary>
        public String NameAndOwner
        {
            // Nothing is cached, so each read evaluates ProductOwner and Alias again. Their
            // setters pass only their own names to OnPropertyChangedWithoutTrack, not
            // NameAndOwner.
            get
            {
                // The comparisons use ordinal, case-sensitive string equality, so an owner stored
                // in a different case falls through to the bracketed form.
                if (ProductOwner == OwnerChoices.Local.Name ||
                    ProductOwner == OwnerChoices.State.Name ||
                    ProductOwner == OwnerChoices.FENROVAN.Name)
                {
                    return Alias;
                }
                else
                {
                    // Only owners other than the three above reach this line. Because GetOwner
                    // echoes a listed owner back, the brackets hold ProductOwner itself when it
                    // equals the ABC, WIBC or YABA name. For any other value the brackets are
                    // empty.
                    return Alias + string.Format(" ({0})", GetOwner(ProductOwner));
                }
            }
        }

        /// <summary>
        /// Maps a stored owner onto the matching OwnerChoices name. Any value not listed, including
        /// null, returns an empty string, and NameAndOwner then shows the alias followed by " ()".
        /// </summary>
        private String GetOwner(String productOwner)
        {
            // Each match assigns the OwnerChoices name that was just found equal to productOwner.
            // A listed owner therefore comes back as the same text that was passed in, and any
            // other input, null included, stays at this empty string.
            String retString = "";

            // The checks are independent ifs rather than else-ifs. If two choices ever shared a
            // name, the last match would win.
            if (productOwner == OwnerChoices.State.Name)
            {
                retString = OwnerChoices.State.Name;
            }

            if (productOwner == OwnerChoices.Local.Name)
            {
                retString = OwnerChoices.Local.Name;
            }

            if (productOwner == OwnerChoices.ABC.Name)
            {
                retString = OwnerChoices.ABC.Name;
            }

            if (productOwner == OwnerChoices.WIBC.Name)
            {
                retString = OwnerChoices.WIBC.Name;
            }

            if (productOwner == OwnerChoices.YABA.Name)
            {
                retString = OwnerChoices.YABA.Name;
            }

            if (productOwner == OwnerChoices.FENROVAN.Name)
            {
                retString = OwnerChoices.FENROVAN.Name;
            }

            return retString;
        }

        /// <summary>
        /// IsAdult is false when AgeCategory is null or does not exactly match the Adult code.
        /// </summary>
        public Boolean IsAdult
        {
            // Like NameAndOwner, this has no backing field and is recomputed on every read.
            // AgeCategory's setter passes only its own name to the notification.
            get
            {
                return AgeCategory == AgeCategories.Adult.Code;
            }
        }

        /// <summary>
        /// The constructor sets nothing, so a new product starts with every string and nullable
        /// value null, every flag false and Id 0. No TrackChange call has been made at that point,
        /// because the fields start at their defaults without going through the setters.
        /// </summary>
        public MembershipProduct()
        {
        }

    }

}
