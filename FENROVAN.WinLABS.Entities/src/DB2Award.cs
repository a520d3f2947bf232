/*
 * Holds one award record as a set of properties, each backed by a private field. Every setter
 * passes the property name, the old field value and the new value to TrackChange before
 * overwriting the field. It then calls OnPropertyChangedWithoutTrack with the same name; both
 * methods come from DatabaseEntity. Data annotations carry the validation rules: strings are
 * capped at 255 characters, numeric Range bounds span their type's full range, AchievementId has a
 * foreign-key attribute and the two dates have SQLDate. No member reads or combines another, so
 * properties can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public class DB2Award : DatabaseEntity, IEntity
    {
        /// <summary>
        /// Leaves every field at its default: 0 for Id and null for all other properties, since
        /// each of them is a string or a nullable type.
        /// </summary>
        public DB2Award()
        {
            
        }

        /// <summary>
        /// Backing field for the overridden Id, so reading Id through the base type also returns
        /// this value.
        /// </summary>
        private long _id;
        /// <summary>
        /// The bounds are the whole Int64 range, so this check passes for every long. The {1} and
        /// {2} placeholders format to the minimum and maximum.
        /// </summary>
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange must run before the assignment because it receives _id while the
                // field still holds the old value. Swapping these lines would pass the new value
                // twice.
                TrackChange("Id", _id, value);
                _id = value;
                // Runs after the field is updated, so a handler that reads Id sees the new value.
                // The setter does not compare values itself, so assigning an equal value still
                // calls both methods.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// Nullable, so an award can exist with no achievement, and null passes the Range check.
        /// The foreign key maps DB2Award.AchievementId to DB2Achievement.Id. Its last flag is true
        /// here on a nullable column and false on the non-nullable person ids of
        /// DuplicatePersonPair.
        /// </summary>
        private long? _achievementId;
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("DB2Award$DB2Achievement", "DB2Award", "AchievementId", "DB2Achievement", "Id", true)]
        public long? AchievementId
        {
            get { return _achievementId; }
            set
            {
                TrackChange("AchievementId", _achievementId, value);
                _achievementId = value;
                OnPropertyChangedWithoutTrack("AchievementId");
            }
        }

        private string _name;
        /// <summary>
        /// StringLength passes null and any string up to 255 characters; a 256-character name fails
        /// with "Max Length is 255".
        /// </summary>
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string Name
        {
            get { return _name; }
            set
            {
                // The name strings passed to TrackChange and OnPropertyChangedWithoutTrack are
                // literals, so renaming a property means editing both strings by hand.
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// Stored as free text with no format check beyond the 255-character cap.
        /// </summary>
        private string _nationalCode;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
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
        /// A string, not a date range; nothing in this class parses it or compares it with
        /// AvailableFrom or AvailableThru.
        /// </summary>
        private string _eligibilityPeriod;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string EligibilityPeriod
        {
            get { return _eligibilityPeriod; }
            set
            {
                TrackChange("EligibilityPeriod", _eligibilityPeriod, value);
                _eligibilityPeriod = value;
                OnPropertyChangedWithoutTrack("EligibilityPeriod");
            }
        }

        /// <summary>
        /// AWAFDT and the following AWATDT are plain strings under the same 255-character cap, and
        /// no member parses them.
        /// </summary>
        private string _aWAFDT;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AWAFDT
        {
            get { return _aWAFDT; }
            set
            {
                TrackChange("AWAFDT", _aWAFDT, value);
                _aWAFDT = value;
                OnPropertyChangedWithoutTrack("AWAFDT");
            }
        }

        private string _aWATDT;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AWATDT
        {
            get { return _aWATDT; }
            set
            {
                TrackChange("AWATDT", _aWATDT, value);
                _aWATDT = value;
                OnPropertyChangedWithoutTrack("AWATDT");
            }
        }

        /// <summary>
        /// NameRequired, RingSizeRequired and JacketShirtSizeRequired are strings, not booleans;
        /// the class stores whatever text is set and never interprets it.
        /// </summary>
        private string _nameRequired;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string NameRequired
        {
            get { return _nameRequired; }
            set
            {
                TrackChange("NameRequired", _nameRequired, value);
                _nameRequired = value;
                OnPropertyChangedWithoutTrack("NameRequired");
            }
        }

        private string _ringSizeRequired;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string RingSizeRequired
        {
            get { return _ringSizeRequired; }
            set
            {
                TrackChange("RingSizeRequired", _ringSizeRequired, value);
                _ringSizeRequired = value;
                OnPropertyChangedWithoutTrack("RingSizeRequired");
            }
        }

        /// <summary>
        /// MinimumRingSize and MaximumRingSize are set independently and this class keeps no
        /// relation between them, so a minimum above the maximum is stored as given.
        /// </summary>
        private float? _minimumRingSize;
        /// <summary>
        /// Like the long bounds on Id, these Single bounds span every finite float, and null
        /// passes; 7.5f and -3f are both accepted.
        /// </summary>
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? MinimumRingSize
        {
            get { return _minimumRingSize; }
            set
            {
                TrackChange("MinimumRingSize", _minimumRingSize, value);
                _minimumRingSize = value;
                OnPropertyChangedWithoutTrack("MinimumRingSize");
            }
        }

        private float? _maximumRingSize;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? MaximumRingSize
        {
            get { return _maximumRingSize; }
            set
            {
                TrackChange("MaximumRingSize", _maximumRingSize, value);
                _maximumRingSize = value;
                OnPropertyChangedWithoutTrack("MaximumRingSize");
            }
        }

        private string _jacketShirtSizeRequired;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string JacketShirtSizeRequired
        {
            get { return _jacketShirtSizeRequired; }
            set
            {
                TrackChange("JacketShirtSizeRequired", _jacketShirtSizeRequired, value);
                _jacketShirtSizeRequired = value;
                OnPropertyChangedWithoutTrack("JacketShirtSizeRequired");
            }
        }

        /// <summary>
        /// GenderAvailableFor, FulfilledBy and SendTo are strings; the class does not restrict them
        /// to any fixed set of values.
        /// </summary>
        private string _genderAvailableFor;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string GenderAvailableFor
        {
            get { return _genderAvailableFor; }
            set
            {
                TrackChange("GenderAvailableFor", _genderAvailableFor, value);
                _genderAvailableFor = value;
                OnPropertyChangedWithoutTrack("GenderAvailableFor");
            }
        }

        private string _fulfilledBy;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string FulfilledBy
        {
            get { return _fulfilledBy; }
            set
            {
                TrackChange("FulfilledBy", _fulfilledBy, value);
                _fulfilledBy = value;
                OnPropertyChangedWithoutTrack("FulfilledBy");
            }
        }

        private string _sendTo;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string SendTo
        {
            get { return _sendTo; }
            set
            {
                TrackChange("SendTo", _sendTo, value);
                _sendTo = value;
                OnPropertyChangedWithoutTrack("SendTo");
            }
        }

        /// <summary>
        /// RecordProcessed is text too; setting it changes only this field and makes the two
        /// tracking calls, leaving every other property as it was.
        /// </summary>
        private string _recordProcessed;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string RecordProcessed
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
        /// Typed float? and, unlike AchievementId, has no ForeignKey attribute, so no link to
        /// another table is declared for it.
        /// </summary>
        private float? _letterTypeId;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? LetterTypeId
        {
            get { return _letterTypeId; }
            set
            {
                TrackChange("LetterTypeId", _letterTypeId, value);
                _letterTypeId = value;
                OnPropertyChangedWithoutTrack("LetterTypeId");
            }
        }

        /// <summary>
        /// CurrentVendor is also a float? with no declared foreign key.
        /// </summary>
        private float? _currentVendor;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? CurrentVendor
        {
            get { return _currentVendor; }
            set
            {
                TrackChange("CurrentVendor", _currentVendor, value);
                _currentVendor = value;
                OnPropertyChangedWithoutTrack("CurrentVendor");
            }
        }

        private string _vendorPartNumber;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string VendorPartNumber
        {
            get { return _vendorPartNumber; }
            set
            {
                TrackChange("VendorPartNumber", _vendorPartNumber, value);
                _vendorPartNumber = value;
                OnPropertyChangedWithoutTrack("VendorPartNumber");
            }
        }

        /// <summary>
        /// VendorCost, StockCost and RetailValue are independent nullable floats; no member derives
        /// one from another or totals them.
        /// </summary>
        private float? _vendorCost;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? VendorCost
        {
            get { return _vendorCost; }
            set
            {
                TrackChange("VendorCost", _vendorCost, value);
                _vendorCost = value;
                OnPropertyChangedWithoutTrack("VendorCost");
            }
        }

        private float? _stockCost;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? StockCost
        {
            get { return _stockCost; }
            set
            {
                TrackChange("StockCost", _stockCost, value);
                _stockCost = value;
                OnPropertyChangedWithoutTrack("StockCost");
            }
        }

        private float? _retailValue;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? RetailValue
        {
            get { return _retailValue; }
            set
            {
                TrackChange("RetailValue", _retailValue, value);
                _retailValue = value;
                OnPropertyChangedWithoutTrack("RetailValue");
            }
        }

        /// <summary>
        /// EngraveName, EngraveNameFormat, EngraveScore and EngraveDate are all strings capped at
        /// 255, whatever kind of content their names suggest.
        /// </summary>
        private string _engraveName;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string EngraveName
        {
            get { return _engraveName; }
            set
            {
                TrackChange("EngraveName", _engraveName, value);
                _engraveName = value;
                OnPropertyChangedWithoutTrack("EngraveName");
            }
        }

        private string _engraveNameFormat;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string EngraveNameFormat
        {
            get { return _engraveNameFormat; }
            set
            {
                TrackChange("EngraveNameFormat", _engraveNameFormat, value);
                _engraveNameFormat = value;
                OnPropertyChangedWithoutTrack("EngraveNameFormat");
            }
        }

        private string _engraveScore;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string EngraveScore
        {
            get { return _engraveScore; }
            set
            {
                TrackChange("EngraveScore", _engraveScore, value);
                _engraveScore = value;
                OnPropertyChangedWithoutTrack("EngraveScore");
            }
        }

        private string _engraveDate;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string EngraveDate
        {
            get { return _engraveDate; }
            set
            {
                TrackChange("EngraveDate", _engraveDate, value);
                _engraveDate = value;
                OnPropertyChangedWithoutTrack("EngraveDate");
            }
        }

        /// <summary>
        /// AlwDayVenFulfill is a nullable float with no unit and no range beyond the Single type's
        /// own.
        /// </summary>
        private float? _alwDayVenFulfill;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? AlwDayVenFulfill
        {
            get { return _alwDayVenFulfill; }
            set
            {
                TrackChange("AlwDayVenFulfill", _alwDayVenFulfill, value);
                _alwDayVenFulfill = value;
                OnPropertyChangedWithoutTrack("AlwDayVenFulfill");
            }
        }

        /// <summary>
        /// EstimatedShippingCost is numeric, while FlatRateShipping and VendorCollect below are
        /// strings; nothing here makes the two agree.
        /// </summary>
        private float? _estimatedShippingCost;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? EstimatedShippingCost
        {
            get { return _estimatedShippingCost; }
            set
            {
                TrackChange("EstimatedShippingCost", _estimatedShippingCost, value);
                _estimatedShippingCost = value;
                OnPropertyChangedWithoutTrack("EstimatedShippingCost");
            }
        }

        /// <summary>
        /// FlatRateShipping is stored as text: a value longer than 255 characters fails validation,
        /// while an empty string passes.
        /// </summary>
        private string _flatRateShipping;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string FlatRateShipping
        {
            get { return _flatRateShipping; }
            set
            {
                TrackChange("FlatRateShipping", _flatRateShipping, value);
                _flatRateShipping = value;
                OnPropertyChangedWithoutTrack("FlatRateShipping");
            }
        }

        private string _vendorCollect;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string VendorCollect
        {
            get { return _vendorCollect; }
            set
            {
                TrackChange("VendorCollect", _vendorCollect, value);
                _vendorCollect = value;
                OnPropertyChangedWithoutTrack("VendorCollect");
            }
        }

        /// <summary>
        /// Upgrade, MembershipType and AwardType are free text under the 255-character cap rather
        /// than Choice instances, so any value is accepted.
        /// </summary>
        private string _upgrade;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string Upgrade
        {
            get { return _upgrade; }
            set
            {
                TrackChange("Upgrade", _upgrade, value);
                _upgrade = value;
                OnPropertyChangedWithoutTrack("Upgrade");
            }
        }

        private string _membershipType;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string MembershipType
        {
            get { return _membershipType; }
            set
            {
                TrackChange("MembershipType", _membershipType, value);
                _membershipType = value;
                OnPropertyChangedWithoutTrack("MembershipType");
            }
        }

        private string _awardType;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AwardType
        {
            get { return _awardType; }
            set
            {
                TrackChange("AwardType", _awardType, value);
                _awardType = value;
                OnPropertyChangedWithoutTrack("AwardType");
            }
        }
        
        /// <summary>
        /// AWCDTM and AWMDTM are nullable floats and AWMDBY is a string; each follows the same
        /// track, assign, notify setter order.
        /// </summary>
        private float? _aWCDTM;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? AWCDTM
        {
            get { return _aWCDTM;  }
            set
            {
                TrackChange("AWCDTM", _aWCDTM, value);
                _aWCDTM = value;
                OnPropertyChangedWithoutTrack("AWCDTM");
            }
        }

        private float? _aWMDTM;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? AWMDTM
        {
            get { return _aWMDTM; }
            set
            {
                TrackChange("AWMDTM", _aWMDTM, value);
                _aWMDTM = value;
                OnPropertyChangedWithoutTrack("AWMDTM");
            }
        }

        /// <summary>
        /// AWMDBY follows the string rule: null or any text up to 255 characters passes validation.
        /// </summary>
        private string _aWMDBY;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AWMDBY
        {
            get { return _aWMDBY; }
            set
            {
                TrackChange("AWMDBY", _aWMDBY, value);
                _aWMDBY = value;
                OnPropertyChangedWithoutTrack("AWMDBY");
            }
        }

        /// <summary>
        /// No member divides by RNGSZDIVISOR or reads it. It is stored and tracked like the other
        /// nullable floats, and both null and 0 are accepted.
        /// </summary>
        private float? _rNGSZDIVISOR;
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? RNGSZDIVISOR
        {
            get { return _rNGSZDIVISOR; }
            set
            {
                TrackChange("RNGSZDIVISOR", _rNGSZDIVISOR, value);
                _rNGSZDIVISOR = value;
                OnPropertyChangedWithoutTrack("RNGSZDIVISOR");
            }
        }

        /// <summary>
        /// AvailableFrom and AvailableThru are nullable dates tagged SQLDate(true); this class does
        /// not check that From precedes Thru.
        /// </summary>
        private DateTime? _availableFrom;
        [SQLDate(true)]
        public DateTime? AvailableFrom
        {
            get { return _availableFrom; }
            set
            {
                TrackChange("AvailableFrom", _availableFrom, value);
                _availableFrom = value;
                OnPropertyChangedWithoutTrack("AvailableFrom");
            }
        }

        /// <summary>
        /// Set independently of AvailableFrom; each setter tracks only its own field.
        /// </summary>
        private DateTime? _availableThru;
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
    }
}
