/*
 * Holds one stock adjustment as change-tracked properties. Each setter passes the property name
 * with the old and new value to TrackChange before storing the value and raising the change
 * notice. Every data property, the Id included, carries [XmitChange]; XmitChangeFlag is the one
 * property without it. Award, date and quantity are nullable, so each can be left unset as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// A change to the stock of an award: the quantity added (positive) or taken (negative), why, and who
    /// signed for it. An award's quantity on hand is the sum of its adjustments.
    /// </summary>
    public class InventoryAdjustment : DatabaseEntity, IXmitChange
    {
        #region Private Local Variables

        /// <summary>
        /// Only _id is a plain long; the award link, date and quantity fields use nullable types,
        /// where null means no value was given.
        /// </summary>
        private long _id;
        private long? _awardId;
        private DateTime? _adjustmentDate;
        private int? _quantity;
        private string _reason;
        private string _signature;
        private bool _adjustedOnOrderQty;
        private string _type;
        private bool _xmitChangeFlag;

        #endregion Private Local Variables

        #region Properties

        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // The old value goes to TrackChange before the assignment overwrites it.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// The foreign-key attribute names the relation, this table and column, and the Award
        /// table's Id column that it points at.
        /// </summary>
        [XmitChange]
        [ForeignKey("InventoryAdjustment$Award", "InventoryAdjustment", "AwardId", "Award", "Id", true)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? AwardId
        {
            get { return _awardId; }
            set
            {
                TrackChange("AwardId", _awardId, value);
                _awardId = value;
                OnPropertyChangedWithoutTrack("AwardId");
            }
        }

        [XmitChange]
        [SQLDate(true)]
        public DateTime? AdjustmentDate
        {
            get { return _adjustmentDate; }
            set
            {
                TrackChange("AdjustmentDate", _adjustmentDate, value);
                _adjustmentDate = value;
                OnPropertyChangedWithoutTrack("AdjustmentDate");
            }
        }

        /// <summary>
        /// Signed, for example adjustments of +12 and -5 on one award leave 7 on hand; null is a
        /// separate state from 0.
        /// </summary>
        [XmitChange]
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Quantity
        {
            get { return _quantity; }
            set
            {
                TrackChange("Quantity", _quantity, value);
                _quantity = value;
                OnPropertyChangedWithoutTrack("Quantity");
            }
        }

        /// <summary>
        /// No StringLength limit is placed on Reason, Signature or Type here.
        /// </summary>
        [XmitChange]
        public string Reason
        {
            get { return _reason; }
            set
            {
                TrackChange("Reason", _reason, value);
                _reason = value;
                OnPropertyChangedWithoutTrack("Reason");
            }
        }

        [XmitChange]
        public string Signature
        {
            get { return _signature; }
            set
            {
                TrackChange("Signature", _signature, value);
                _signature = value;
                OnPropertyChangedWithoutTrack("Signature");
            }
        }

        [XmitChange]
        public bool AdjustedOnOrderQty
        {
            get { return _adjustedOnOrderQty; }
            set
            {
                // A plain bool, so it is false on a new adjustment until set.
                TrackChange("AdjustedOnOrderQty", _adjustedOnOrderQty, value);
                _adjustedOnOrderQty = value;
                OnPropertyChangedWithoutTrack("AdjustedOnOrderQty");
            }
        }

        [XmitChange]
        public string Type
        {
            get { return _type; }
            set
            {
                TrackChange("Type", _type, value);
                _type = value;
                OnPropertyChangedWithoutTrack("Type");
            }
        }

        /// <summary>
        /// Has no [XmitChange], unlike every other property here, though its changes still pass
        /// through TrackChange.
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

        #endregion Properties
    }
}
