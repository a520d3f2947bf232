/*
 * Records a deletion as a pair of values beside its own Id: ObjectType, a plain int, and ObjectId,
 * a long. The setters use the same track, assign, notify order as the other entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public class DeletedObject : DatabaseEntity, IEntity
    {
        public DeletedObject()
        {
        }
    
        private long _id;
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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
        /// The meaning of each ObjectType number is not defined here; any int passes the full-range
        /// Range check.
        /// </summary>
        private int _objectType;
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int ObjectType
        {
            get { return _objectType; }
            set
            {
                TrackChange("ObjectType", _objectType, value);
                _objectType = value;
                OnPropertyChangedWithoutTrack("ObjectType");
            }
        }

        /// <summary>
        /// Has no ForeignKey attribute, so the deleted id is not declared as referencing any table;
        /// it defaults to 0.
        /// </summary>
        private long _objectId;
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long ObjectId
        {
            get { return _objectId; }
            set
            {
                TrackChange("ObjectId", _objectId, value);
                _objectId = value;
                OnPropertyChangedWithoutTrack("ObjectId");
            }
        }
    }
}
