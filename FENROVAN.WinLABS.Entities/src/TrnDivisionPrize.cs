/*
 * Holds one prize line of a TrnDivision as a change-tracked entity: a winning rank and a cash
 * amount, tied to the division through TrnDivisionId. Id, TrnDivisionId, WinningRank and
 * CashAmount carry XmitChange and TransmittalCodeAttribute tags, with codes "2000" and "2002" to
 * "2004". XmitChangeFlag carries neither tag. Each setter records the old and new value through
 * TrackChange before storing, then raises a notice under its own name.
 */
namespace FENROVAN.WinLABS.Entities {
    using System;
    using System.Data.Common;
    
    
    /// <summary>
    /// Inherits TrackChange and OnPropertyChangedWithoutTrack from DatabaseEntity and implements
    /// IXmitChange alongside IEntity.
    /// </summary>
    public class TrnDivisionPrize : DatabaseEntity, IXmitChange, IEntity {
        private long _id;
        private long _trnDivisionId;
        private Nullable<short> _winningRank;
        private Nullable<float> _cashAmount;
        private bool _xmitChangeFlag;
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-9223372036854775808, 9223372036854775807, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        [TransmittalCodeAttribute("2000", 15, 0, 1, 0, 1)]
        public override long Id {
            get {
                return _id;
            }
            set {
                this.TrackChange("Id", _id, value);
                _id = value;
                this.OnPropertyChangedWithoutTrack("Id");
            }
        }
        
        [TransmittalCodeAttribute("2002", 15, 0, 2, 0, 2)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-9223372036854775808, 9223372036854775807, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        [FENROVAN.WinLABS.Entities.Attributes.ForeignKey("TrnDivisionPrize$TrnDivisionTrnDivisionPrize", "TrnDivisionPrize", "TrnDivisionId", "TrnDivision", "Id", false)]
        public long TrnDivisionId {
            get {
                return _trnDivisionId;
            }
            set {
                this.TrackChange("TrnDivisionId", _trnDivisionId, value);
                _trnDivisionId = value;
                this.OnPropertyChangedWithoutTrack("TrnDivisionId");
            }
        }
        
        /// <summary>
        /// WinningRank is nullable, so null means no rank. A set rank lies in -32768..32767, and
        /// the range tag over that same span lets every value pass.
        /// </summary>
        [TransmittalCodeAttribute("2003", 6, 0, 3, 0, 3)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-32768, 32767, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public Nullable<short> WinningRank {
            get {
                return _winningRank;
            }
            set {
                this.TrackChange("WinningRank", _winningRank, value);
                _winningRank = value;
                this.OnPropertyChangedWithoutTrack("WinningRank");
            }
        }
        
        /// <summary>
        /// CashAmount is a nullable float, so a set amount keeps about seven significant digits;
        /// null means no amount.
        /// </summary>
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        [TransmittalCodeAttribute("2004", 11, 0, 4, 0, 4)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<float> CashAmount {
            get {
                return _cashAmount;
            }
            set {
                this.TrackChange("CashAmount", _cashAmount, value);
                _cashAmount = value;
                this.OnPropertyChangedWithoutTrack("CashAmount");
            }
        }
        
        /// <summary>
        /// Starts false on a new prize and has no transmittal tags; setting it is tracked like any
        /// other property.
        /// </summary>
        public bool XmitChangeFlag {
            get {
                return _xmitChangeFlag;
            }
            set {
                this.TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                this.OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }
    }
}
