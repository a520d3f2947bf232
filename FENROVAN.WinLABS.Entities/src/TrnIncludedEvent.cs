/*
 * Ties two TrnEvent records together through a pair of required keys, TrnVirtualEventId and
 * TrnBowledEventId, both naming TrnEvent.Id under separate ForeignKey relation names. Each setter
 * hands the name, old value and new value to TrackChange before assigning the field and then
 * raises OnPropertyChangedWithoutTrack, in the same order as TrnEntry.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using FENROVAN.WinLABS.Entities.Attributes;
    using FENROVAN.WinLABS.Entities.Base;

    public class TrnIncludedEvent : DatabaseEntity, IXmitChange, IEntity
    {
        #region Properties

        private Int64 _id;
        [XmitChange]
        [TransmittalCode("2900", 15, 0, 1, 0, 1)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override Int64 Id
        {
            get { return this._id; }
            set
            {
                this.TrackChange("Id", this._id, value);
                this._id = value;
                this.OnPropertyChangedWithoutTrack("Id");
            }
        }

        private Int64 _trnVirtualEventId;
        /// <summary>
        /// The last argument is false and the property is a plain Int64, so this key has no null
        /// state; an entity whose key is never set carries 0 here.
        /// </summary>
        [ForeignKey("TrnIncludedEvent$TrnEventVirtual", "TrnIncludedEvent", "TrnVirtualEventId", "TrnEvent", "Id", false)]
        [XmitChange]
        [TransmittalCode("2902", 15, 0, 2, 0, 2)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64 TrnVirtualEventId
        {
            get { return this._trnVirtualEventId; }
            set
            {
                this.TrackChange("TrnVirtualEventId", this._trnVirtualEventId, value);
                this._trnVirtualEventId = value;
                this.OnPropertyChangedWithoutTrack("TrnVirtualEventId");
            }
        }

        private Int64 _trnBowledEventId;
        /// <summary>
        /// Points at the same TrnEvent table as TrnVirtualEventId; nothing in this class stops both
        /// keys from holding the same Id.
        /// </summary>
        [ForeignKey("TrnIncludedEvent$TrnEventBowled", "TrnIncludedEvent", "TrnBowledEventId", "TrnEvent", "Id", false)]
        [XmitChange]
        [TransmittalCode("2903", 15, 0, 3, 0, 3)]
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64 TrnBowledEventId
        {
            get { return this._trnBowledEventId; }
            set
            {
                this.TrackChange("TrnBowledEventId", this._trnBowledEventId, value);
                this._trnBowledEventId = value;
                this.OnPropertyChangedWithoutTrack("TrnBowledEventId");
            }
        }

        private Boolean _xmitChangeFlag;
        /// <summary>
        /// Unlike the other three properties it has no XmitChange or TransmittalCode, but its
        /// changes are still passed to TrackChange.
        /// </summary>
        public Boolean XmitChangeFlag
        {
            get { return this._xmitChangeFlag; }
            set
            {
                this.TrackChange("XmitChangeFlag", this._xmitChangeFlag, value);
                this._xmitChangeFlag = value;
                this.OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        #endregion
    }
}
