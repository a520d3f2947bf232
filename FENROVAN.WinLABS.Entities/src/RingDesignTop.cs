/*
 * Holds one ring design top row: a code of up to 10 characters, an optional short rank, a name of
 * up to 60 characters and a HasPinTop flag. Each is set through the same track, store and notify
 * setter.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.ComponentModel.DataAnnotations;

    public class RingDesignTop : DatabaseEntity, IEntity
    {
        private long _id;
        private string _code;
        private System.Nullable<short> _rank;
        private string _name;
        private bool _hasPinTop;

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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
        /// Code and Name carry only a length cap, so null or empty values are accepted.
        /// </summary>
        [StringLength(10, ErrorMessage = "Max Length is 10")]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                TrackChange(nameof( Code), _code, value);
                _code = value;
                OnPropertyChangedWithoutTrack("Code");
            }
        }

        /// <summary>
        /// The range spans all of short, so any non-null Rank passes, and null passes too; values
        /// beyond 32,767 cannot reach here because the type is short.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<short> Rank
        {
            get
            {
                return _rank;
            }
            set
            {
                TrackChange(nameof( Rank), _rank, value);
                _rank = value;
                OnPropertyChangedWithoutTrack("Rank");
            }
        }

        [StringLength(60, ErrorMessage = "Max Length is 60")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                TrackChange(nameof( Name), _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// HasPinTop has no validation attribute; the bool starts as false until set, and that
        /// initial value never passes through TrackChange.
        /// </summary>
        public bool HasPinTop
        {
            get
            {
                return _hasPinTop;
            }
            set
            {
                TrackChange(nameof( HasPinTop), _hasPinTop, value);
                _hasPinTop = value;
                OnPropertyChangedWithoutTrack("HasPinTop");
            }
        }
    }
}
