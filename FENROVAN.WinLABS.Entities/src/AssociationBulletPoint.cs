/*
 * Holds one record tying a local association (LocalAssociationId) to a bullet point
 * (BulletPointId), with six text slots of up to 100 characters and an optional UseFrom/UseThrough
 * date pair. Every setter follows the same three steps: it passes the property name, the old field
 * value and the new value to TrackChange, stores the value, then calls
 * OnPropertyChangedWithoutTrack with the same name. Checks and mapping details sit only in
 * attributes. Id, LocalAssociationId, BulletPointId, Variable1, Variable2, UseFrom and UseThrough
 * carry XmitChange and TransmittalCode, while Variable3 to Variable6 and XmitChangeFlag carry
 * neither.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Entities.Attributes;

    public class AssociationBulletPoint : DatabaseEntity, IXmitChange, IEntity
    {
        #region Private Member Variables

        /// <summary>
        /// Id is overridden over this explicit field rather than as an auto-property, so its setter
        /// can hand the previous value to TrackChange like the others.
        /// </summary>
        private long _id;
        private long _localAssociationId;
        private long _bulletPointId;
        private string _variable1;
        private string _variable2;
        private string _variable3;
        private string _variable4;
        private string _variable5;
        private string _variable6;
        private DateTime? _useFrom;
        private DateTime? _useThrough;
        private bool _xmitChangeFlag;

        #endregion

        #region Public Properties

        /// <summary>
        /// The range spans every long, so this attribute rejects no number; the message fills {1}
        /// and {2} with the minimum and maximum.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("3400", 15, 0, 1, 0, 1)]
        [XmitChange]
        public override long Id {
            get { return _id; }
            set {
                // TrackChange has to run before the assignment: it receives _id as the old value,
                // and after the assignment both arguments would be the new value. Every setter
                // below keeps this order.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("3402", 15, 0, 2, 0, 2)]
        public long LocalAssociationId {
            get { return _localAssociationId; }
            set {
                TrackChange("LocalAssociationId", _localAssociationId, value);
                _localAssociationId = value;
                OnPropertyChangedWithoutTrack("LocalAssociationId");
            }
        }

        [TransmittalCode("3404", 15, 0, 3, 0, 3)]
        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long BulletPointId {
            get { return _bulletPointId; }
            set {
                TrackChange("BulletPointId", _bulletPointId, value);
                _bulletPointId = value;
                OnPropertyChangedWithoutTrack("BulletPointId");
            }
        }

        /// <summary>
        /// Variable1 and Variable2 are the only text slots marked with XmitChange and
        /// TransmittalCode.
        /// </summary>
        [XmitChange]
        [TransmittalCode("3408", 0, 0, 4, 0, 4)]
        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Variable1 {
            get { return _variable1; }
            set {
                TrackChange("Variable1", _variable1, value);
                _variable1 = value;
                OnPropertyChangedWithoutTrack("Variable1");
            }
        }

        [XmitChange]
        [TransmittalCode("3410", 0, 0, 5, 0, 5)]
        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Variable2 {
            get { return _variable2; }
            set {
                TrackChange("Variable2", _variable2, value);
                _variable2 = value;
                OnPropertyChangedWithoutTrack("Variable2");
            }
        }

        /// <summary>
        /// Variable3 to Variable6 carry only the length limit, but their setters still go through
        /// TrackChange.
        /// </summary>
        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Variable3 {
            get { return _variable3; }
            set {
                TrackChange("Variable3", _variable3, value);
                _variable3 = value;
                OnPropertyChangedWithoutTrack("Variable3");
            }
        }

        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Variable4 {
            get { return _variable4; }
            set {
                TrackChange("Variable4", _variable4, value);
                _variable4 = value;
                OnPropertyChangedWithoutTrack("Variable4");
            }
        }

        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Variable5 {
            get { return _variable5; }
            set {
                TrackChange("Variable5", _variable5, value);
                _variable5 = value;
                OnPropertyChangedWithoutTrack("Variable5");
            }
        }

        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Variable6 {
            get { return _variable6; }
            set {
                TrackChange("Variable6", _variable6, value);
                _variable6 = value;
                OnPropertyChangedWithoutTrack("Variable6");
            }
        }

        /// <summary>
        /// Both dates are nullable and are set independently; this class sets no ordering rule
        /// between UseFrom and UseThrough.
        /// </summary>
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("3420", 8, 0, 10, 0, 10)]
        public DateTime? UseFrom {
            get { return _useFrom; }
            set {
                TrackChange("UseFrom", _useFrom, value);
                _useFrom = value;
                OnPropertyChangedWithoutTrack("UseFrom");
            }
        }

        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("3422", 8, 0, 11, 0, 11)]
        public DateTime? UseThrough {
            get { return _useThrough; }
            set {
                TrackChange("UseThrough", _useThrough, value);
                _useThrough = value;
                OnPropertyChangedWithoutTrack("UseThrough");
            }
        }

        /// <summary>
        /// XmitChangeFlag is tracked like the data properties but has no validation or XmitChange
        /// attribute of its own.
        /// </summary>
        public bool XmitChangeFlag {
            get { return _xmitChangeFlag; }
            set {
                TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        #endregion
    }
}
