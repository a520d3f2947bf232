/*
 * Holds a mailing group's id, name, note and two nullable timestamps. Each setter passes the
 * property name with the old and new value to TrackChange before storing, then calls
 * OnPropertyChangedWithoutTrack. None of these properties carries XmitChange, unlike those of
 * LocalAssociationOfficial.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// A named list of people to send mail to, with a note and the dates it was created and last changed.
    /// </summary>
    public class MailingGroup : DatabaseEntity
    {
        #region Private Local Variables

        private long _id;
        private string _name;
        private string _mailingNote;
        private DateTime? _dateCreated;
        private DateTime? _dateModified;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// The Range spans every long, so no Id can fail it; {1} and {2} in the message stand for
        /// the two bounds.
        /// </summary>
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

        public string Name
        {
            get { return _name; }
            set
            {
                // The name is stored as given: null or empty is not rejected here, and nothing
                // here checks for two groups with the same name.
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        public string MailingNote
        {
            get { return _mailingNote; }
            set
            {
                TrackChange("MailingNote", _mailingNote, value);
                _mailingNote = value;
                OnPropertyChangedWithoutTrack("MailingNote");
            }
        }

        /// <summary>
        /// Nothing here stamps DateCreated or DateModified, so both stay null until a caller
        /// assigns them.
        /// </summary>
        [SQLDate(true)]
        public DateTime? DateCreated
        {
            get { return _dateCreated; }
            set
            {
                TrackChange("DateCreated", _dateCreated, value);
                _dateCreated = value;
                OnPropertyChangedWithoutTrack("DateCreated");
            }
        }

        [SQLDate(true)]
        public DateTime? DateModified
        {
            get { return _dateModified; }
            set
            {
                TrackChange("DateModified", _dateModified, value);
                _dateModified = value;
                OnPropertyChangedWithoutTrack("DateModified");
            }
        }

        #endregion Properties
    }
}
