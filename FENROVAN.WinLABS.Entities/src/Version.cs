using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
	/// <summary>
    /// Generated Version entity.
	/// </summary>
	/// <remarks>
    /// This class is responsible for maintaining a single row in the dbo.Version view. 
    /// It has the ability to track events to properties to produce a set of statements that will update a record in the database.
	/// </remarks>
    public class Version : DatabaseEntity
	{
        #region Private Local Variables

        private bool? _databaseLock;
        private long _id;
        private string _status;
        private string _versionNumber;
        private System.Version _version;

        #endregion Private Local Variables

        #region Properties
        
        /// <summary>
        /// The Range check is limited to int bounds even though the field is a long.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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

        public string VersionNumber
        {
			get { return _versionNumber; }
			set
			{
				TrackChange("VersionNumber", _versionNumber, value);
				_versionNumber = value;
                OnPropertyChangedWithoutTrack("VersionNumber");
			}
        }

        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string Status
        {
			get { return _status; }
			set
			{
				TrackChange("Status", _status, value);
				_status = value;
                OnPropertyChangedWithoutTrack("Status");
			}
        }

        public bool? DatabaseLock
        {
			get { return _databaseLock; }
			set
			{
				TrackChange("DatabaseLock", _databaseLock, value);
				_databaseLock = value;
                OnPropertyChangedWithoutTrack("DatabaseLock");
			}
        }

        /// <summary>
        /// The parse is cached on first read, so a later change to VersionNumber does not refresh
        /// it. A malformed VersionNumber throws from System.Version on each read, because nothing
        /// is cached when parsing fails.
        /// </summary>
        public System.Version SystemVersion
        {
            get
            {
                // A blank VersionNumber yields null rather than an exception.
                if (_version == null && !string.IsNullOrWhiteSpace(VersionNumber)) {
                    _version = new System.Version(VersionNumber);
                }
                return _version;
            }
        }
        #endregion Properties
    }
}
