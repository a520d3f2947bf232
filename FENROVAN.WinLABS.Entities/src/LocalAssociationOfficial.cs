/*
 * Holds one officer record in private fields, each exposed through a property whose setter passes
 * the property name, the current field value and the incoming value to TrackChange, then stores
 * the value, then calls OnPropertyChangedWithoutTrack with the same name. The field is read for
 * TrackChange before the assignment, so putting the assignment first would pass the new value as
 * both old and new. Every property except XmitChangeFlag carries XmitChange, and of the date
 * properties only the non-nullable GoodFromDate uses SQLDate without the true argument.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// An officer of the local association: the person, the role held, the term (elected on, good from
    /// and through) and, for cosigners, the cosigning period.
    /// </summary>
    public class LocalAssociationOfficial : DatabaseEntity, IXmitChange, IYouthObject, IPersonRelation
    {
        #region Private Local Variables

        /// <summary>
        /// No setter checks or converts its value, so anything assigned is stored as given,
        /// including null strings; longs start at 0, strings and nullable dates at null.
        /// </summary>
        private long _id;
        private long _localAssociationId;
        private long _personId;
        private string _affiliation;
        private bool _xmitChangeFlag;
        /// <summary>
        /// This is the only date that is not nullable, so a record whose GoodFromDate was never set
        /// holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _goodFromDate;
        /// <summary>
        /// The setter does not compare this with GoodFromDate, so an end date earlier than the
        /// start is stored as given.
        /// </summary>
        private DateTime? _goodThroughDate;
        private DateTime? _cosignerFromDate;
        private DateTime? _cosignerThroughDate;
        private bool _delegateOfficerRole;
        private DateTime? _electedOnDate;
        private string _role;
        private bool _isYouth;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// The bounds are long.MinValue and long.MaxValue, so every long passes; when the message
        /// is formatted, {1} and {2} become those two bounds.
        /// </summary>
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                TrackChange("Id", _id, value);
                _id = value;
                // Runs after the field is updated, so anything this call does that reads Id sees
                // the new value.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// The arguments pair this column, LocalAssociationId on LocalAssociationOfficial, with the
        /// Id column of LocalAssociation under the name LocalAssociationOfficial$LocalAssociation.
        /// </summary>
        [XmitChange]
        [ForeignKey("LocalAssociationOfficial$LocalAssociation", "LocalAssociationOfficial", "LocalAssociationId", "LocalAssociation", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long LocalAssociationId
        {
            get { return _localAssociationId; }
            set
            {
                TrackChange("LocalAssociationId", _localAssociationId, value);
                _localAssociationId = value;
                OnPropertyChangedWithoutTrack("LocalAssociationId");
            }
        }

        /// <summary>
        /// The attributes follow the same pattern as LocalAssociationId, pointing at Person's Id;
        /// the default of 0 lies inside the Range, so that attribute does not reject an unset
        /// PersonId.
        /// </summary>
        [XmitChange]
        [ForeignKey("LocalAssociationOfficial$Person", "LocalAssociationOfficial", "PersonId", "Person", "Id", false)]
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

        [XmitChange]
        public string Affiliation
        {
            get { return _affiliation; }
            set
            {
                TrackChange("Affiliation", _affiliation, value);
                _affiliation = value;
                OnPropertyChangedWithoutTrack("Affiliation");
            }
        }

        /// <summary>
        /// Although it lacks XmitChange, its setter still calls TrackChange, so a change to the
        /// flag goes through the same tracking as the other fields.
        /// </summary>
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

        [XmitChange]
        [SQLDate]
        public DateTime GoodFromDate
        {
            get { return _goodFromDate; }
            set
            {
                TrackChange("GoodFromDate", _goodFromDate, value);
                _goodFromDate = value;
                OnPropertyChangedWithoutTrack("GoodFromDate");
            }
        }

        [XmitChange]
        [SQLDate(true)]
        public DateTime? GoodThroughDate
        {
            get { return _goodThroughDate; }
            set
            {
                TrackChange("GoodThroughDate", _goodThroughDate, value);
                _goodThroughDate = value;
                OnPropertyChangedWithoutTrack("GoodThroughDate");
            }
        }

        /// <summary>
        /// CosignerFromDate and CosignerThroughDate are set independently; assigning one neither
        /// sets nor clears the other.
        /// </summary>
        [XmitChange]
        [SQLDate(true)]
        public DateTime? CosignerFromDate
        {
            get { return _cosignerFromDate; }
            set
            {
                TrackChange("CosignerFromDate", _cosignerFromDate, value);
                _cosignerFromDate = value;
                OnPropertyChangedWithoutTrack("CosignerFromDate");
            }
        }

        [XmitChange]
        [SQLDate(true)]
        public DateTime? CosignerThroughDate
        {
            get { return _cosignerThroughDate; }
            set
            {
                TrackChange("CosignerThroughDate", _cosignerThroughDate, value);
                _cosignerThroughDate = value;
                OnPropertyChangedWithoutTrack("CosignerThroughDate");
            }
        }

        /// <summary>
        /// A stored flag that defaults to false; nothing here derives it from Role.
        /// </summary>
        [XmitChange]
        public bool DelegateOfficerRole
        {
            get { return _delegateOfficerRole; }
            set
            {
                TrackChange("DelegateOfficerRole", _delegateOfficerRole, value);
                _delegateOfficerRole = value;
                OnPropertyChangedWithoutTrack("DelegateOfficerRole");
            }
        }

        [XmitChange]
        [SQLDate(true)]
        public DateTime? ElectedOnDate
        {
            get { return _electedOnDate; }
            set
            {
                TrackChange("ElectedOnDate", _electedOnDate, value);
                _electedOnDate = value;
                OnPropertyChangedWithoutTrack("ElectedOnDate");
            }
        }

        [XmitChange]
        public string Role
        {
            get { return _role; }
            set
            {
                TrackChange("Role", _role, value);
                _role = value;
                OnPropertyChangedWithoutTrack("Role");
            }
        }

        /// <summary>
        /// Stored as assigned and defaults to false; it is not computed from any date or from
        /// PersonId.
        /// </summary>
        [XmitChange]
        public bool IsYouth
        {
            get { return _isYouth; }
            set
            {
                TrackChange("IsYouth", _isYouth, value);
                _isYouth = value;
                OnPropertyChangedWithoutTrack("IsYouth");
            }
        }

        #endregion Properties
    }
}
