/*
 * Holds one check record as a change-tracked entity. It carries number, date, payee, amount, memo,
 * five address lines and a one-character status, and it is linked to an OBSession through
 * OBSessionId. Each data property from Id to CheckStatus carries an XmitChange tag and a
 * TransmittalCodeAttribute with a four-digit code and five numbers. The fourth and sixth of those
 * numbers count 1 to 13 in declaration order. XmitChangeFlag and EntryNumber carry neither tag.
 * The attributes are metadata only; nothing in this class reads them. Every setter tracks the old
 * and new value before storing, then raises a notice under its own name.
 */
namespace FENROVAN.WinLABS.Entities {
    using System;
    using System.Data.Common;
    
    
    /// <summary>
    /// Implements IXmitChange next to IEntity and inherits its tracking and notice helpers from
    /// DatabaseEntity.
    /// </summary>
    public class TrnCheck : DatabaseEntity, IXmitChange, IEntity {
        private long _id;
        private long _oBSessionId;
        private Nullable<int> _checkNumber;
        private Nullable<System.DateTime> _checkDate;
        private string _checkPayee;
        private Nullable<float> _checkAmount;
        private string _checkMemo;
        private string _address1;
        private string _address2;
        private string _address3;
        private string _address4;
        private string _address5;
        private string _checkStatus;
        /// <summary>
        /// Non-nullable, so a new check starts with the flag false.
        /// </summary>
        private bool _xmitChangeFlag;
        private Nullable<int> _entryNumber;
        
        /// <summary>
        /// Id takes code "2400", with 1 in both counting positions, while the next property starts
        /// at "2402". Keep codes and counts unique if properties are added or reordered.
        /// </summary>
        [TransmittalCodeAttribute("2400", 15, 0, 1, 0, 1)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-9223372036854775808, 9223372036854775807, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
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
        
        [TransmittalCodeAttribute("2402", 15, 0, 2, 0, 2)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-9223372036854775808, 9223372036854775807, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.ForeignKey("TrnCheck$OBSessionTrnCheck", "TrnCheck", "OBSessionId", "OBSession", "Id", false)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public long OBSessionId {
            get {
                return _oBSessionId;
            }
            set {
                this.TrackChange("OBSessionId", _oBSessionId, value);
                _oBSessionId = value;
                this.OnPropertyChangedWithoutTrack("OBSessionId");
            }
        }
        
        /// <summary>
        /// CheckNumber is nullable, so a check without a number keeps null instead of 0.
        /// </summary>
        [TransmittalCodeAttribute("2403", 7, 0, 3, 0, 3)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public Nullable<int> CheckNumber {
            get {
                return _checkNumber;
            }
            set {
                this.TrackChange("CheckNumber", _checkNumber, value);
                _checkNumber = value;
                this.OnPropertyChangedWithoutTrack("CheckNumber");
            }
        }
        
        /// <summary>
        /// CheckDate is a nullable DateTime tagged SQLDate(true); null stands for no date.
        /// </summary>
        [FENROVAN.WinLABS.Entities.Attributes.SQLDate(true)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        [TransmittalCodeAttribute("2404", 8, 0, 4, 0, 4)]
        public Nullable<System.DateTime> CheckDate {
            get {
                return _checkDate;
            }
            set {
                this.TrackChange("CheckDate", _checkDate, value);
                _checkDate = value;
                this.OnPropertyChangedWithoutTrack("CheckDate");
            }
        }
        
        /// <summary>
        /// CheckPayee may be null, because there is no Required tag; only the 60-character limit is
        /// checked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage="Max Length is 60")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        [TransmittalCodeAttribute("2405", 0, 0, 5, 0, 5)]
        public string CheckPayee {
            get {
                return _checkPayee;
            }
            set {
                this.TrackChange("CheckPayee", _checkPayee, value);
                _checkPayee = value;
                this.OnPropertyChangedWithoutTrack("CheckPayee");
            }
        }
        
        [TransmittalCodeAttribute("2406", 11, 0, 6, 0, 6)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage="Please enter a value between {1} and {2}")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public Nullable<float> CheckAmount {
            get {
                return _checkAmount;
            }
            set {
                this.TrackChange("CheckAmount", _checkAmount, value);
                _checkAmount = value;
                this.OnPropertyChangedWithoutTrack("CheckAmount");
            }
        }
        
        /// <summary>
        /// CheckMemo is the only string here without a StringLength tag, so validation sets no
        /// length limit on it.
        /// </summary>
        [TransmittalCodeAttribute("2407", 0, 0, 7, 0, 7)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string CheckMemo {
            get {
                return _checkMemo;
            }
            set {
                this.TrackChange("CheckMemo", _checkMemo, value);
                _checkMemo = value;
                this.OnPropertyChangedWithoutTrack("CheckMemo");
            }
        }
        
        /// <summary>
        /// The five address lines share the same 60-character limit, with codes "2408" to "2412"
        /// and counts 8 to 12 in order.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage="Max Length is 60")]
        [TransmittalCodeAttribute("2408", 0, 0, 8, 0, 8)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string Address1 {
            get {
                return _address1;
            }
            set {
                this.TrackChange("Address1", _address1, value);
                _address1 = value;
                this.OnPropertyChangedWithoutTrack("Address1");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage="Max Length is 60")]
        [TransmittalCodeAttribute("2409", 0, 0, 9, 0, 9)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string Address2 {
            get {
                return _address2;
            }
            set {
                this.TrackChange("Address2", _address2, value);
                _address2 = value;
                this.OnPropertyChangedWithoutTrack("Address2");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage="Max Length is 60")]
        [TransmittalCodeAttribute("2410", 0, 0, 10, 0, 10)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string Address3 {
            get {
                return _address3;
            }
            set {
                this.TrackChange("Address3", _address3, value);
                _address3 = value;
                this.OnPropertyChangedWithoutTrack("Address3");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage="Max Length is 60")]
        [TransmittalCodeAttribute("2411", 0, 0, 11, 0, 11)]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string Address4 {
            get {
                return _address4;
            }
            set {
                this.TrackChange("Address4", _address4, value);
                _address4 = value;
                this.OnPropertyChangedWithoutTrack("Address4");
            }
        }
        
        [TransmittalCodeAttribute("2412", 0, 0, 12, 0, 12)]
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage="Max Length is 60")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string Address5 {
            get {
                return _address5;
            }
            set {
                this.TrackChange("Address5", _address5, value);
                _address5 = value;
                this.OnPropertyChangedWithoutTrack("Address5");
            }
        }
        
        /// <summary>
        /// At most one character; "AB" fails validation, and null passes.
        /// </summary>
        [TransmittalCodeAttribute("2413", 0, 0, 13, 0, 13)]
        [System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage="Max Length is 1")]
        [FENROVAN.WinLABS.Entities.Attributes.XmitChange()]
        public string CheckStatus {
            get {
                return _checkStatus;
            }
            set {
                this.TrackChange("CheckStatus", _checkStatus, value);
                _checkStatus = value;
                this.OnPropertyChangedWithoutTrack("CheckStatus");
            }
        }
        
        /// <summary>
        /// Carries no XmitChange or TransmittalCodeAttribute tag, unlike the data properties above,
        /// but its writes are still tracked through TrackChange like every other setter.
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
        
        /// <summary>
        /// EntryNumber also has no XmitChange or TransmittalCodeAttribute tag; it is a nullable int
        /// tracked through the shared setter pattern.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<int> EntryNumber {
            get {
                return _entryNumber;
            }
            set {
                this.TrackChange("EntryNumber", _entryNumber, value);
                _entryNumber = value;
                this.OnPropertyChangedWithoutTrack("EntryNumber");
            }
        }
    }
}
