/*
 * Holds one sequence row: a table name, a field name and a sequence key, each required and at most
 * 30 characters, plus LastSequenceNumber as an optional long. Setters pass old and new values to
 * TrackChange before storing and then notify by name. Nothing here increments LastSequenceNumber,
 * so advancing it is left to the code that sets it.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.ComponentModel.DataAnnotations;

    public  class SequenceNumber : DatabaseEntity, IEntity
    {
        private long _id;
        private string _tableName;
        private string _fieldName;
        private string _sequenceKey;
        private System.Nullable<long> _lastSequenceNumber;

        /// <summary>
        /// Id is validated against the int range, so values above 2,147,483,647 fail validation
        /// even though the field is a long.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get
            {
                return _id;
            }
            set
            {
                TrackChange(nameof( Id), _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// By default, Required rejects null, empty and whitespace-only text, and StringLength caps
        /// the value at 30 characters; TableName, FieldName and SequenceKey all carry this same
        /// pair of checks.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                TrackChange(nameof( TableName), _tableName, value);
                _tableName = value;
                OnPropertyChangedWithoutTrack("TableName");
            }
        }

        [StringLength(30, ErrorMessage = "Max Length is 30")]
        [Required(ErrorMessage = "Field is Required")]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                TrackChange(nameof( FieldName), _fieldName, value);
                _fieldName = value;
                OnPropertyChangedWithoutTrack("FieldName");
            }
        }

        [StringLength(30, ErrorMessage = "Max Length is 30")]
        [Required(ErrorMessage = "Field is Required")]
        public string SequenceKey
        {
            get
            {
                return _sequenceKey;
            }
            set
            {
                TrackChange(nameof( SequenceKey), _sequenceKey, value);
                _sequenceKey = value;
                OnPropertyChangedWithoutTrack("SequenceKey");
            }
        }

        /// <summary>
        /// A null LastSequenceNumber passes validation, so a new row needs no starting value to
        /// validate.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<long> LastSequenceNumber
        {
            get
            {
                return _lastSequenceNumber;
            }
            set
            {
                TrackChange(nameof( LastSequenceNumber), _lastSequenceNumber, value);
                _lastSequenceNumber = value;
                OnPropertyChangedWithoutTrack("LastSequenceNumber");
            }
        }
    }
}
