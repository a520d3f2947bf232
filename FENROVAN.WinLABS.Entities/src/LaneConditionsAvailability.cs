/*
 * Holds one lane conditions availability row: a code with its number, an optional start and end
 * date, and a default flag. Each setter first hands TrackChange the property name with the old and
 * new value, then stores the value, then calls OnPropertyChangedWithoutTrack under the same name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// The dates between which a lane conditions code (LaneConditions) can be chosen, and whether it is the
    /// default.
    /// </summary>
    public class LaneConditionsAvailability : DatabaseEntity
    {
        #region Private Local Variables

        private long _id;
        private string _code;
        private int _codeValue;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private bool _defaultValue;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// The Range bounds span all of long, so this check never rejects an Id the property can
        /// hold; {1} and {2} in the message become those bounds.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange runs while _id still holds the old value; storing first would hand
                // it the new value twice.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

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

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int CodeValue
        {
            get { return _codeValue; }
            set
            {
                TrackChange("CodeValue", _codeValue, value);
                _codeValue = value;
                OnPropertyChangedWithoutTrack("CodeValue");
            }
        }

        /// <summary>
        /// Both dates are nullable, so a row may leave either end open, and nothing here checks
        /// that StartDate falls before EndDate.
        /// </summary>
        [SQLDate(true)]
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                TrackChange("StartDate", _startDate, value);
                _startDate = value;
                OnPropertyChangedWithoutTrack("StartDate");
            }
        }

        [SQLDate(true)]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                TrackChange("EndDate", _endDate, value);
                _endDate = value;
                OnPropertyChangedWithoutTrack("EndDate");
            }
        }

        public bool DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                TrackChange("DefaultValue", _defaultValue, value);
                _defaultValue = value;
                OnPropertyChangedWithoutTrack("DefaultValue");
            }
        }

        #endregion Properties
    }
}
