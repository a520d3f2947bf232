/*
 * Links a person to a mailing group through two foreign-key ids plus its own Id. Each setter
 * passes the old and new value to TrackChange before storing, then calls
 * OnPropertyChangedWithoutTrack.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Puts one person into one mailing group.
    /// </summary>
    public class MailingGroupMember : DatabaseEntity, IPersonRelation
    {
        #region Private Local Variables

        /// <summary>
        /// All three ids are 0 until set.
        /// </summary>
        private long _id;
        private long _mailingGroupId;
        private long _personId;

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
        /// Points at MailingGroup's Id; nothing here stops the same MailingGroupId and PersonId
        /// pair from appearing on two members.
        /// </summary>
        [ForeignKey("MailingGroupMember$MailingGroup", "MailingGroupMember", "MailingGroupId", "MailingGroup", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long MailingGroupId
        {
            get { return _mailingGroupId; }
            set
            {
                TrackChange("MailingGroupId", _mailingGroupId, value);
                _mailingGroupId = value;
                OnPropertyChangedWithoutTrack("MailingGroupId");
            }
        }

        /// <summary>
        /// Points at Person's Id; because the Range covers all longs, a PersonId of 0 or a negative
        /// value passes it.
        /// </summary>
        [ForeignKey("MailingGroupMember$Person", "MailingGroupMember", "PersonId", "Person", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long PersonId
        {
            get { return _personId; }
            set
            {
                TrackChange("PersonId", _personId, value);
                _personId = value;
                OnPropertyChangedWithoutTrack("PersonId");
            }
        }

        #endregion Properties
    }
}
