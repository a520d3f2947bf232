/*
 * Holds one mapping record: an id plus four nullable values, each kept in a backing field and
 * exposed through a property. Every setter first passes the property name, the old value and the
 * new value to TrackChange, then stores the value, then raises a change notification through
 * OnPropertyChangedWithoutTrack. Tracking and notification therefore happen once for each
 * assignment.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public class MergingImportMap : DatabaseEntity, IEntity, ICacheable
    {
		private long _id;
		private Int64? _importObjectId;
		private int? _importObjectType;
		private Int64? _objectId;
		private Int64? _systemOfRecordId;

        [System.ComponentModel.DataAnnotations.Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange has to run before the assignment, because afterwards _id already
                // holds the new value and the old one is gone.
                TrackChange("Id",_id, value);
            _id = value;
            OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// With the full Int64 bounds this check accepts any number, and a null value passes
        /// because RangeAttribute does not reject null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64? ImportObjectId
        {
            get { return _importObjectId; }
            set
            {
                TrackChange("ImportObjectId",_importObjectId, value);
            _importObjectId = value;
            OnPropertyChangedWithoutTrack("ImportObjectId");
            }
        }

        [System.ComponentModel.DataAnnotations.Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? ImportObjectType
        {
            get { return _importObjectType; }
            set
            {
                TrackChange("ImportObjectType",_importObjectType, value);
            _importObjectType = value;
            OnPropertyChangedWithoutTrack("ImportObjectType");
            }
        }

        [System.ComponentModel.DataAnnotations.Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64? ObjectId
        {
            get { return _objectId; }
            set
            {
                TrackChange("ObjectId",_objectId, value);
            _objectId = value;
            OnPropertyChangedWithoutTrack("ObjectId");
            }
        }

        [System.ComponentModel.DataAnnotations.Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64? SystemOfRecordId
        {
            get { return _systemOfRecordId; }
            set
            {
                TrackChange("SystemOfRecordId",_systemOfRecordId, value);
            _systemOfRecordId = value;
            OnPropertyChangedWithoutTrack("SystemOfRecordId");
            }
        }

		/// <summary>
		/// Leaves every field at its default, so Id is zero and the four nullable values are null.
		/// </summary>
		public MergingImportMap()
        {
        }
    }
}
