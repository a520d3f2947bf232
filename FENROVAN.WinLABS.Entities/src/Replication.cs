/*
 * Holds one replication row as a change-tracked entity: a one-character type, a date, and a
 * matching set of checked-out date, checked-out id and checked-out-by text (at most 25 characters)
 * for each of awards, squads and tournaments. Every property setter runs the same three steps: it
 * hands the old and new value to TrackChange, stores the value, then raises
 * OnPropertyChangedWithoutTrack with the property name. So any edit made through a property
 * reaches both hooks. The only validation limits are the attributes on each property.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Entities.Attributes;

    public class Replication : DatabaseEntity, IEntity
    {
        /// <summary>
        /// Backing fields are read and written only by their own property accessors; writing a
        /// field directly would skip both change hooks.
        /// </summary>
        private long _id;
        private string _replicaType;
        private System.Nullable<System.DateTime> _replicaDate;
        /// <summary>
        /// Awards, squads and tournaments each get their own date, id and by-text fields, and no
        /// setter touches another group's fields, so the three groups change independently.
        /// </summary>
        private System.Nullable<System.DateTime> _awardsCheckedOutDate;
        private System.Nullable<long> _awardsCheckedOutId;
        private System.Nullable<System.DateTime> _squadsCheckedOutDate;
        private System.Nullable<long> _squadsCheckedOutId;
        private System.Nullable<System.DateTime> _tournamentsCheckedOutDate;
        private System.Nullable<long> _tournamentsCheckedOutId;
        private string _awardsCheckedOutBy;
        private string _squadsCheckedOutBy;
        private string _tournamentsCheckedOutBy;

        /// <summary>
        /// A range over the whole long span accepts every Id value, so it adds no real limit; the
        /// message fills {1} and {2} with that minimum and maximum.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get
            {
                return _id;
            }
            set
            {
                // TrackChange must run before the assignment because it is given the current _id
                // as the old value; with the two swapped, old and new would both be the new value.
                // The setter does not compare values, so assigning the same Id again still calls
                // both hooks.
                TrackChange(nameof( Id), _id, value);
                _id = value;
                // The name here is a string literal while TrackChange uses nameof, so renaming the
                // property means changing this literal as well.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// Allows at most one character, and a null ReplicaType passes StringLength validation.
        /// </summary>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string ReplicaType
        {
            get
            {
                return _replicaType;
            }
            set
            {
                TrackChange(nameof( ReplicaType), _replicaType, value);
                _replicaType = value;
                OnPropertyChangedWithoutTrack("ReplicaType");
            }
        }

        [SQLDate(true)]
        public System.Nullable<System.DateTime> ReplicaDate
        {
            get
            {
                return _replicaDate;
            }
            set
            {
                TrackChange(nameof( ReplicaDate), _replicaDate, value);
                _replicaDate = value;
                OnPropertyChangedWithoutTrack("ReplicaDate");
            }
        }

        [SQLDate(true)]
        public System.Nullable<System.DateTime> AwardsCheckedOutDate
        {
            get
            {
                return _awardsCheckedOutDate;
            }
            set
            {
                TrackChange(nameof( AwardsCheckedOutDate), _awardsCheckedOutDate, value);
                _awardsCheckedOutDate = value;
                OnPropertyChangedWithoutTrack("AwardsCheckedOutDate");
            }
        }

        /// <summary>
        /// This is a nullable id: Range checks pass on null, and because the range spans all of
        /// long, any non-null value passes too.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<long> AwardsCheckedOutId
        {
            get
            {
                return _awardsCheckedOutId;
            }
            set
            {
                TrackChange(nameof( AwardsCheckedOutId), _awardsCheckedOutId, value);
                _awardsCheckedOutId = value;
                OnPropertyChangedWithoutTrack("AwardsCheckedOutId");
            }
        }

        [SQLDate(true)]
        public System.Nullable<System.DateTime> SquadsCheckedOutDate
        {
            get
            {
                return _squadsCheckedOutDate;
            }
            set
            {
                TrackChange(nameof( SquadsCheckedOutDate), _squadsCheckedOutDate, value);
                _squadsCheckedOutDate = value;
                OnPropertyChangedWithoutTrack("SquadsCheckedOutDate");
            }
        }

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<long> SquadsCheckedOutId
        {
            get
            {
                return _squadsCheckedOutId;
            }
            set
            {
                TrackChange(nameof( SquadsCheckedOutId), _squadsCheckedOutId, value);
                _squadsCheckedOutId = value;
                OnPropertyChangedWithoutTrack("SquadsCheckedOutId");
            }
        }

        [SQLDate(true)]
        public System.Nullable<System.DateTime> TournamentsCheckedOutDate
        {
            get
            {
                return _tournamentsCheckedOutDate;
            }
            set
            {
                TrackChange(nameof( TournamentsCheckedOutDate), _tournamentsCheckedOutDate, value);
                _tournamentsCheckedOutDate = value;
                OnPropertyChangedWithoutTrack("TournamentsCheckedOutDate");
            }
        }

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<long> TournamentsCheckedOutId
        {
            get
            {
                return _tournamentsCheckedOutId;
            }
            set
            {
                TrackChange(nameof( TournamentsCheckedOutId), _tournamentsCheckedOutId, value);
                _tournamentsCheckedOutId = value;
                OnPropertyChangedWithoutTrack("TournamentsCheckedOutId");
            }
        }

        /// <summary>
        /// Caps the awards checked-out-by text at 25 characters. For example, a 26-character value
        /// fails validation, but the setter does not check length and still stores it.
        /// </summary>
        [StringLength(25, ErrorMessage = "Max Length is 25")]
        public string AwardsCheckedOutBy
        {
            get
            {
                return _awardsCheckedOutBy;
            }
            set
            {
                TrackChange(nameof( AwardsCheckedOutBy), _awardsCheckedOutBy, value);
                _awardsCheckedOutBy = value;
                OnPropertyChangedWithoutTrack("AwardsCheckedOutBy");
            }
        }

        [StringLength(25, ErrorMessage = "Max Length is 25")]
        public string SquadsCheckedOutBy
        {
            get
            {
                return _squadsCheckedOutBy;
            }
            set
            {
                TrackChange(nameof( SquadsCheckedOutBy), _squadsCheckedOutBy, value);
                _squadsCheckedOutBy = value;
                OnPropertyChangedWithoutTrack("SquadsCheckedOutBy");
            }
        }

        [StringLength(25, ErrorMessage = "Max Length is 25")]
        public string TournamentsCheckedOutBy
        {
            get
            {
                return _tournamentsCheckedOutBy;
            }
            set
            {
                // As in every setter, TrackChange receives _tournamentsCheckedOutBy before it is
                // overwritten.
                TrackChange(nameof( TournamentsCheckedOutBy), _tournamentsCheckedOutBy, value);
                _tournamentsCheckedOutBy = value;
                OnPropertyChangedWithoutTrack("TournamentsCheckedOutBy");
            }
        }
    }
}
