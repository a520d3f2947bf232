/*
 * Stores one candidate duplicate: two Person ids, each with a name string capped at 55 characters,
 * an optional int Method and an IgnorePair flag. Both ids carry a foreign key to Person.Id with
 * its last flag false. Every setter tracks the old value before assigning and then notifies, as in
 * the other entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using System.Xml.Serialization;

namespace FENROVAN.WinLABS.Entities
{
    public class DuplicatePersonPair : DatabaseEntity, IEntity
    {
        /// <summary>
        /// After construction both ids are 0, the names and Method are null, and IgnorePair is
        /// false.
        /// </summary>
        public DuplicatePersonPair()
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
        /// A non-nullable long, so an unset pair still holds 0 here rather than null.
        /// </summary>
        private long _firstPersonId;
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("DuplicatePersonPair$FirstDuplicatePersonPairsPeopleFirst", "DuplicatePersonPair", "FirstPersonId", "Person", "Id", false)]
        public long FirstPersonId
        {
            get { return _firstPersonId; }
            set
            {
                TrackChange("FirstPersonId", _firstPersonId, value);
                _firstPersonId = value;
                OnPropertyChangedWithoutTrack("FirstPersonId");
            }
        }

        private string _firstPersonName;
        /// <summary>
        /// Names are capped at 55 characters, tighter than the 255 on DB2Award. Null passes, and a
        /// 56-character name fails with "Max Length is 55".
        /// </summary>
        [StringLength(55, ErrorMessage = "Max Length is 55")]
        public string FirstPersonName
        {
            get { return _firstPersonName; }
            set
            {
                TrackChange("FirstPersonName", _firstPersonName, value);
                _firstPersonName = value;
                OnPropertyChangedWithoutTrack("FirstPersonName");
            }
        }

        /// <summary>
        /// Set independently of FirstPersonId; this class neither compares nor orders the two ids,
        /// so the same pair may be stored either way round.
        /// </summary>
        private long _secondPersonId;
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("DuplicatePersonPair$SecondDuplicatePersonPairsPeople", "DuplicatePersonPair", "SecondPersonId", "Person", "Id", false)]
        public long SecondPersonId
        {
            get { return _secondPersonId; }
            set
            {
                TrackChange("SecondPersonId", _secondPersonId, value);
                _secondPersonId = value;
                OnPropertyChangedWithoutTrack("SecondPersonId");
            }
        }

        /// <summary>
        /// Nothing in this class fills or refreshes the name fields from Person; they hold whatever
        /// was last assigned.
        /// </summary>
        private string _secondPersonName;
        [StringLength(55, ErrorMessage = "Max Length is 55")]
        public string SecondPersonName
        {
            get { return _secondPersonName; }
            set
            {
                TrackChange("SecondPersonName", _secondPersonName, value);
                _secondPersonName = value;
                OnPropertyChangedWithoutTrack("SecondPersonName");
            }
        }

        /// <summary>
        /// A nullable int: null passes the Range check, and the meaning of its values is not
        /// defined in this class.
        /// </summary>
        private int? _method;
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Method
        {
            get { return _method; }
            set
            {
                TrackChange("Method", _method, value);
                _method = value;
                OnPropertyChangedWithoutTrack("Method");
            }
        }

        /// <summary>
        /// Has no validation attribute; it starts false and is tracked on every assignment like the
        /// other fields.
        /// </summary>
        private bool _ignorePair;
        public bool IgnorePair
        {
            get { return _ignorePair; }
            set
            {
                TrackChange("IgnorePair", _ignorePair, value);
                _ignorePair = value;
                OnPropertyChangedWithoutTrack("IgnorePair");
            }
        }
    }
}
