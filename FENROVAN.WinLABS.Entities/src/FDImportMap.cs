/*
 * Holds one import map row as change-tracked properties. Each setter passes the property name with
 * the old and new value to TrackChange, stores the new value, then raises the change notice
 * through OnPropertyChangedWithoutTrack. No setter compares or checks the value first, so every
 * assignment, even of the same value, goes through both calls.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Maps an object of an FD import (its owner id and object id) to the record it became here, by
    /// object type; Used marks a map that an import has taken.
    /// </summary>
    public class FDImportMap : DatabaseEntity, IXmitChange
    {
        #region Private Local Variables

        private long _id;
        private string _ownerId;
        private string _importObjectId;
        /// <summary>
        /// The record here is named by a long, while both ids from the import side are strings, so
        /// the two sides of a map are kept in different types.
        /// </summary>
        private long _winLABSObjectId;
        private int _objectType;
        private bool _xmitChangeFlag;
        private bool _used;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// The range spans all of long, so this check passes for any Id; the {1} and {2} in the
        /// message are the range's minimum and maximum.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // The old value is passed before the field is overwritten; after the assignment it
                // would be gone.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        public string OwnerId
        {
            get { return _ownerId; }
            set
            {
                TrackChange("OwnerId", _ownerId, value);
                _ownerId = value;
                OnPropertyChangedWithoutTrack("OwnerId");
            }
        }

        public string ImportObjectId
        {
            get { return _importObjectId; }
            set
            {
                TrackChange("ImportObjectId", _importObjectId, value);
                _importObjectId = value;
                OnPropertyChangedWithoutTrack("ImportObjectId");
            }
        }

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long WinLABSObjectId
        {
            get { return _winLABSObjectId; }
            set
            {
                TrackChange("WinLABSObjectId", _winLABSObjectId, value);
                _winLABSObjectId = value;
                OnPropertyChangedWithoutTrack("WinLABSObjectId");
            }
        }

        /// <summary>
        /// As with the long ranges, every int passes this check.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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

        public bool XmitChangeFlag
        {
            get { return _xmitChangeFlag; }
            set
            {
                TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        public bool Used
        {
            get { return _used; }
            set
            {
                // Used goes through the same TrackChange call as the data fields.
                TrackChange("Used", _used, value);
                _used = value;
                OnPropertyChangedWithoutTrack("Used");
            }
        }

        #endregion Properties
    }
}
