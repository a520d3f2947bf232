/*
 * Holds one postal-code record. Each setter passes its name, old value and new value to
 * TrackChange, stores the value, then calls OnPropertyChangedWithoutTrack. Its TransmittalCode
 * attributes use named arguments, Code is the only Required field, and CountryCode is an untracked
 * auto-property.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Generated ZipCode entity.
    /// </summary>
    /// <remarks>
    /// This class is responsible for maintaining a single row in the dbo.ZipCode view. 
    /// It has the ability to track events to properties to produce a set of statements that will update a record in the database.
    /// </remarks>
    public class ZipCode : DatabaseEntity, ICountryStateProvider, ICacheable
    {
        #region Private Local Variables

        /// <summary>
        /// Backing fields, assigned only through their setters so TrackChange receives the prior
        /// value.
        /// </summary>
        private string _areaCode;
        private string _city;
        private string _code;
        private string _country;
        private long _id;
        private string _state;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// The Range spans the full long range, so any value passes validation.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("3500", 15, 0, 1, 0, 1)]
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

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength caps it at 10
        /// characters; neither rule is enforced by the setter itself.
        /// </summary>
        [XmitChange]
        [StringLength(10, ErrorMessage = "Max Length is 10")]
        [Required(ErrorMessage = "Field is Required")]
        [TransmittalCode(canadianTransmittal: "3502", donotUseForClassDesignator: 2, elementIndex: 2)]
        public string Code
        {
            get { return _code; }
            set
            {
                TrackChange("Code", _code, value);
                _code = value;
                OnPropertyChangedWithoutTrack("Code");
            }
        }

        /// <summary>
        /// City is optional and limited to 20 characters, only during validation.
        /// </summary>
        [XmitChange]
        [StringLength(20, ErrorMessage = "Max Length is 20")]
        [TransmittalCode(canadianTransmittal: "3503", donotUseForClassDesignator: 3, elementIndex: 3)]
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

        /// <summary>
        /// State and Country are limited to two characters and AreaCode to three, again only during
        /// validation.
        /// </summary>
        [XmitChange]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        [TransmittalCode(canadianTransmittal: "3504", donotUseForClassDesignator: 4, elementIndex: 4)]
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

        [XmitChange]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        [TransmittalCode(canadianTransmittal: "3505", donotUseForClassDesignator: 5, elementIndex: 5)]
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

        [XmitChange]
        [StringLength(3, ErrorMessage = "Max Length is 3")]
        [TransmittalCode(canadianTransmittal: "3506", donotUseForClassDesignator: 6, elementIndex: 6)]
        public string AreaCode
        {
            get { return _areaCode; }
            set
            {
                TrackChange("AreaCode", _areaCode, value);
                _areaCode = value;
                OnPropertyChangedWithoutTrack("AreaCode");
            }
        }

        /// <summary>
        /// Separate from Country and untracked: setting it calls neither TrackChange nor the change
        /// notification, and it has no XmitChange or TransmittalCode attribute.
        /// </summary>
        public string CountryCode { get; set; }

        #endregion Properties
    }
}
