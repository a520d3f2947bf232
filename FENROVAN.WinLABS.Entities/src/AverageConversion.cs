using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Decendent of DatabaseEntity, extends IEntity;  represents the Average Conversion entity
    /// </summary>
    public class AverageConversion : DatabaseEntity, IEntity
    {

        #region Implementation of IEntity
        private long _id;
        /// <summary>
        /// Gets or sets the id of the entity.
        /// </summary>
        /// <value>Id property.</value>
        /// <html>
        /// <div class="divider"/><span class="copy"><b>AverageConversion.Id:</b> The AverageConversion.Id property is the unique identifier of the AverageConversion entity, assigned by the system when the entity is created.</span><div class="divider"/>
        /// </html>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            // Every setter here records the old and new value through TrackChange before
            // assigning, then raises the change notification without tracking it a second time;
            // keep that order so the recorded old value is the real previous one.
            get { return _id; }
            set
            {
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        #endregion
        
        /// <summary>
        /// StringLength(1) with Required means exactly one character must be present for validation
        /// to pass.
        /// </summary>
        private string _fromToGameFormat;
        /// <summary>
        /// Gets or sets the fromtogameformat.
        /// </summary>
        /// <value>FromToGameFormat property.</value>
        /// <html>
        /// <div class="divider"/><span class="copy"><b>AverageConversion.FromToGameFormat:</b> The AverageConversion.FromToGameFormat property indicates the format for converting bowling  game scores.  This value may be "From" 5 indicating that this average conversion applies to converting scores  from 5 pin bowling to 10 pin bowling  or "To" 10 indicating that this average conversion applies to converting scores  from 10 pin bowling to 5 pin bowling.  These are the only possible formats for score conversions in this version of the system  but a third option is provided in case the number of pins on the lanes is  changed in the future. </span><div class="divider"/>
        /// </html>
        [StringLength(1, ErrorMessage = "Max Length is 1"), Required(ErrorMessage = "Field is Required")]
        public string FromToGameFormat
        {
            get { return _fromToGameFormat; }
            set
            {
                TrackChange("FromToGameFormat", _fromToGameFormat, value);
                _fromToGameFormat = value;
                OnPropertyChangedWithoutTrack("FromToGameFormat");
            }
        }

        /// <summary>
        /// Averages are stored as hundredths, so 187.50 is stored as 18750 and 300.00 as 30000,
        /// which fits within short.MaxValue of 32767.
        /// </summary>
        private short _minAverage;
        /// <summary>
        /// Gets or sets the minaverage.
        /// </summary>
        /// <value>MinAverage property.</value>
        /// <html>
        /// <div class="divider"/><span class="copy"><b>AverageConversion.MinAverage:</b> The AverageConversion.MinAverage property indicates the minimum average for which a score conversion applies.  The score conversion applies to all averages greater than or equal to this average and  less than or equal to the value defined by the AverageConversion.MaxAverage property.  5 pin bowling averages are between 50.00 and 300.00  which corresponds to values of between 5000 and 30000 as stored in this property.  10 pin bowling averages are between 0.00 and 300.00  which corresponds to values of between 0 and 30000 as stored in this property.  Registration Officers are allowed to enter bowling game score data into this system with two decimal place precision for score tournaments even though only whole numbers are allowed for League Play. </span><div class="divider"/>
        /// </html>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short MinAverage
        {
            get { return _minAverage; }
            set
            {
                // The range this row covers includes both ends: MinAverage <= average <=
                // MaxAverage. The setters do not check that Min is less than or equal to Max.
                TrackChange("MinAverage", _minAverage, value);
                _minAverage = value;
                OnPropertyChangedWithoutTrack("MinAverage");
            }
        }

        /// <summary>
        /// Also stored as hundredths; 300.00 becomes 30000. A value above 327.67 would not fit in a
        /// short.
        /// </summary>
        private short _maxAverage;
        /// <summary>
        /// Gets or sets the maxaverage.
        /// </summary>
        /// <value>MaxAverage property.</value>
        /// <html>
        /// <div class="divider"/><span class="copy"><b>AverageConversion.MaxAverage:</b> The AverageConversion.MaxAverage property indicates the maximum average for which a score conversion applies.  The score conversion applies to all averages less than or equal to this average and  greater than or equal to the value defined by the AverageConversion.MinAverage property.  5 pin bowling averages are between 50.00 and 300.00  which corresponds to values of between 5000 and 30000 as stored in this property.  10 pin bowling averages are between 0.00 and 300.00  which corresponds to values of between 0 and 30000 as stored in this property.  Registration Officers are allowed to enter bowling game score data into this system with two decimal place precision for score tournaments even though only whole numbers are allowed for League Play. </span><div class="divider"/>
        /// </html>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short MaxAverage
        {
            get { return _maxAverage; }
            set
            {
                TrackChange("MaxAverage", _maxAverage, value);
                _maxAverage = value;
                OnPropertyChangedWithoutTrack("MaxAverage");
            }
        }

        /// <summary>
        /// Stored as hundredths, so an adjustment of 5 is stored as 500 and 135.00 as 13500.
        /// Whether it is added or subtracted depends on FromToGameFormat.
        /// </summary>
        private short _adjustment;
        /// <summary>
        /// Gets or sets the adjustment.
        /// </summary>
        /// <value>Adjustment property.</value>
        /// <html>
        /// <div class="divider"/><span class="copy"><b>AverageConversion.Adjustment:</b> The AverageConversion.Adjustment property indicates the to be added or subtracted depending on the value of the AverageConversion.FromToGameFormat property.  Adjustment values are stored in this system with two decimal place precision.  For example the value &quot;5&quot; is stored as &quot;500&quot; in this system.  95 is the lowest value that the value in this property can be.  This is because altough the highest 10 pin bowling average is 300.00 for 10 pin bowling  the highest 5 pin bowling average is 260.00 which is 40.00 points difference.  Coupled with the fact that the lowest 5 pin bowling average is 50.00  this translates into a difference of 135.00 which is the maximum that any score conversion  can account for.  The maximum value allowed in this property is 135. </span><div class="divider"/>
        /// </html>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short Adjustment
        {
            get { return _adjustment; }
            set
            {
                TrackChange("Adjustment", _adjustment, value);
                _adjustment = value;
                OnPropertyChangedWithoutTrack("Adjustment");
            }
        }
        
    }
}
