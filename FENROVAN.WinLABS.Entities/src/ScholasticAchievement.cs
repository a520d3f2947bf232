/*
 * Holds one scholastic achievement row: an Id, an optional link to a DB2Achievement row and a
 * national code of at most six characters. Each is set through the shared track, store and notify
 * setter pattern.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Entities.Attributes;

    public class ScholasticAchievement : DatabaseEntity, IEntity
    {
        private long _id;
        private System.Nullable<long> _dB2AchievementId;
        private string _nationalCode;

        /// <summary>
        /// Unlike the long-wide range on the other ids, this limits Id to int values: 2,147,483,647
        /// passes, but 2,147,483,648 fails validation even though the long field can hold it.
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
        /// The attribute strings tie DB2AchievementId on ScholasticAchievement to Id on
        /// DB2Achievement; the property is nullable, so a row may store no link at all.
        /// </summary>
        [ForeignKey("ScholasticAchievement$DB2Achievement", "ScholasticAchievement", "DB2AchievementId", "DB2Achievement", "Id", true)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public System.Nullable<long> DB2AchievementId
        {
            get
            {
                return _dB2AchievementId;
            }
            set
            {
                TrackChange(nameof( DB2AchievementId), _dB2AchievementId, value);
                _dB2AchievementId = value;
                OnPropertyChangedWithoutTrack("DB2AchievementId");
            }
        }

        [StringLength(6, ErrorMessage = "Max Length is 6")]
        public string NationalCode
        {
            get
            {
                return _nationalCode;
            }
            set
            {
                TrackChange(nameof( NationalCode), _nationalCode, value);
                _nationalCode = value;
                OnPropertyChangedWithoutTrack("NationalCode");
            }
        }
    }
}
