/*
 * Holds one import mapping row that pairs the string ids from a league software export with the
 * long id of the record made from it, under a LeagueId and an ObjectType. Each setter hands
 * TrackChange the old and new value before storing it, then calls OnPropertyChangedWithoutTrack
 * under the same name.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Maps an object of a league software export (its object id, and for people its person id) to the
    /// record it became here, by object type (the entity type code, e.g. 400 a league, 1000 a person).
    /// </summary>
    public class LeagueImportMap : DatabaseEntity
    {
        #region Private Local Variables

        private long _id;
        private long _leagueId;
        private string _leaguSoftwareObjectId;
        private long _winLABSObjectId;
        private long _objectType;
        private string _leagueSoftwarePersonId;

        #endregion Private Local Variables

        #region Properties

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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
        /// The ForeignKey attribute ties LeagueId to OBSession.Id rather than to a separate league
        /// table; as a plain long it cannot be left null.
        /// </summary>
        [ForeignKey("LeagueImportMap$OBSession", "LeagueImportMap", "LeagueId", "OBSession", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long LeagueId
        {
            get { return _leagueId; }
            set
            {
                TrackChange("LeagueId", _leagueId, value);
                _leagueId = value;
                OnPropertyChangedWithoutTrack("LeagueId");
            }
        }

        /// <summary>
        /// The export's ids are strings and may be null, while WinLABSObjectId is a long, so each
        /// map row ties text ids to a numeric id.
        /// </summary>
        public string LeaguSoftwareObjectId
        {
            get { return _leaguSoftwareObjectId; }
            set
            {
                TrackChange("LeaguSoftwareObjectId", _leaguSoftwareObjectId, value);
                _leaguSoftwareObjectId = value;
                OnPropertyChangedWithoutTrack("LeaguSoftwareObjectId");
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
        /// ObjectType is a long code rather than an enum, so any value is accepted; the Range
        /// bounds cover all of long and reject nothing.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long ObjectType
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
        /// A nullable string, so a row whose object is not a person can leave it null.
        /// </summary>
        public string LeagueSoftwarePersonId
        {
            get { return _leagueSoftwarePersonId; }
            set
            {
                TrackChange("LeagueSoftwarePersonId", _leagueSoftwarePersonId, value);
                _leagueSoftwarePersonId = value;
                OnPropertyChangedWithoutTrack("LeagueSoftwarePersonId");
            }
        }

        #endregion Properties
    }
}
