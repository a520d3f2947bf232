/*
 * Holds three values, each behind a property whose setter hands the field's old and new value to
 * TrackChange, stores the new value, then raises a change notice by property name. LeagueId is
 * tagged as pointing at OBSession's Id.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Links the code a league has in league software to the league here.
    /// </summary>
    public class ImportLeague : DatabaseEntity
    {
        #region Private Local Variables

        private long _id;
        private string _leagueCode;
        private long _leagueId;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// The range spans every long, so any Id passes; {1} and {2} are filled with long.MinValue
        /// and long.MaxValue.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // TrackChange must run before the assignment, since it reads _id for the old
                // value; after the store both arguments would be equal.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        public string LeagueCode
        {
            get { return _leagueCode; }
            set
            {
                TrackChange("LeagueCode", _leagueCode, value);
                _leagueCode = value;
                OnPropertyChangedWithoutTrack("LeagueCode");
            }
        }

        [ForeignKey("ImportLeague$OBSession", "ImportLeague", "LeagueId", "OBSession", "Id", false)]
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

        #endregion Properties
    }
}
