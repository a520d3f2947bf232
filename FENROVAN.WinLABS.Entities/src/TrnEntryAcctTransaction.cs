/*
 * Holds one account transaction booked against a tournament entry as a change-tracked entity: an
 * optional event and card-holder link, date, one-character type and method codes, a required
 * description, an amount and card text. Each setter hands the property name, old value and new
 * value to TrackChange, stores the value, and then raises OnPropertyChangedWithoutTrack, always in
 * that order. Validation limits, foreign keys and transmittal tags are attributes, which take
 * effect only where other code reads them.
 */
using System;
using FENROVAN.WinLABS.Entities.Attributes;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Base;

namespace FENROVAN.WinLABS.Entities
{
    //File Name:	TrnEntryAcctTransaction.cs
    //
    //	Transaction Account Entity
    //
    //	    Description	:	Transaction Account Entity
    //	    Last Update	:	10/04/12
    //	    Data Entity 	:	TrnEntryAcctTransaction
    //	    Data Source	:	Foxpro - TRNAcctTran
    //	    Created for Project	:	WinLABS
    //	    Solution	:	Entity Classes
    //	    Project	:	FENROVAN.WinLABS.Entities
    //	    Function Area	:	Major Entity

    public class TrnEntryAcctTransaction : DatabaseEntity, IXmitChange
    {
        #region Attributes

        /// <summary>
        /// Non-nullable fields start at their defaults (0, false, DateTime.MinValue) until a setter
        /// runs. Writing a field directly bypasses change tracking and notification.
        /// </summary>
        private Int64 _id;
        private Int64 _trnEntryId;
        /// <summary>
        /// Nullable, so a transaction may have no event. TrnEntryId, by contrast, always holds a
        /// number, even if only 0.
        /// </summary>
        private Int64? _trnEventId;
        private DateTime _transactionDate;
        private string _type;
        private string _method;
        private string _description;
        /// <summary>
        /// Single carries about seven significant digits, so larger amounts lose cents. For
        /// example, 1234567.89 is held as 1234567.875.
        /// </summary>
        private Single _amount;
        private bool _statementChangedFlag;
        private bool _xmitChangeFlag;
        private string _creditCardNo;
        private string _creditCardExpDate;
        private Int64? _creditCardHolderPersonId;
        #endregion
        #region Properties
	
	    [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("3200", 15, 0, 1, 0, 1)]
        [XmitChange]
        public override Int64 Id
        {
            get
            {
                return _id;
            }
            // TrackChange must see the field before it is overwritten. Reversing the next two
            // lines would pass value as both old and new.
            set
            {
                //Track for changes
                TrackChange("Id", _id, value);
                _id = value;

                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// The last ForeignKey argument is false for this non-nullable key and true for the two
        /// Int64? keys in this class.
        /// </summary>
        [XmitChange]
	    [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnEntryAcctTransaction$Entry", "TrnEntryAcctTransaction", "TrnEntryId", "TrnEntry", "Id", false)]
        [TransmittalCode("3202", 15, 0, 2, 0, 2)]
        public Int64 TrnEntryId
        {
            get
            {
                return _trnEntryId;
            }
            set
            {
                //Track for changes
                TrackChange("TrnEntryId", _trnEntryId, value);
                _trnEntryId = value;

                OnPropertyChangedWithoutTrack("TrnEntryId");
            }
        }
	
	    [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnEntryAcctTransaction$Event", "TrnEntryAcctTransaction", "TrnEventId", "TrnEvent", "Id", true)]
        [XmitChange]
        [TransmittalCode("3203", 15, 0, 3, 0, 3)]
        public Int64? TrnEventId
        {
            get
            {
                return _trnEventId;
            }
            set
            {
                //Track for changes
                TrackChange("TrnEventId", _trnEventId, value);
                _trnEventId = value;

                OnPropertyChangedWithoutTrack("TrnEventId");
            }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset transaction carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        [XmitChange]
	    [SQLDate]
        [TransmittalCode("3204", 8, 0, 4, 0, 4)]
        public DateTime TransactionDate
        {
            get
            {
                return _transactionDate;
            }
            set
            {
                //Track for changes
                TrackChange("TransactionDate", _transactionDate, value);
                _transactionDate = value;

                OnPropertyChangedWithoutTrack("TransactionDate");
            }
        }

        [XmitChange]
	    [StringLength(1, ErrorMessage = "Max Length is 1")]
        [TransmittalCode("3206", 0, 0, 5, 0, 5)]
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                //Track for changes
                TrackChange("Type", _type, value);
                _type = value;

                OnPropertyChangedWithoutTrack("Type");
            }
        }

        [XmitChange]
	    [StringLength(1, ErrorMessage = "Max Length is 1")]
        [TransmittalCode("3207", 0, 0, 6, 0, 6)]
        public string Method
        {
            get
            {
                return _method;
            }
            set
            {
                //Track for changes
                TrackChange("Method", _method, value);
                _method = value;

                OnPropertyChangedWithoutTrack("Method");
            }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text by default, and StringLength caps
        /// the text at 30 characters. Its transmittal position is 10, after the card fields, even
        /// though it is declared before them.
        /// </summary>
        [XmitChange]
        [Required(ErrorMessage = "Field is Required")]
        [TransmittalCode("3208", 0, 0, 10, 0, 10)]
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                //Track for changes
                TrackChange("Description", _description, value);
                _description = value;

                OnPropertyChangedWithoutTrack("Description");
            }
        }

        /// <summary>
        /// The Range covers every finite Single, so negative amounts pass just as positive ones do.
        /// </summary>
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("3209", 11, 0, 11, 0, 11)]
        public Single Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                //Track for changes
                TrackChange("Amount", _amount, value);
                _amount = value;

                OnPropertyChangedWithoutTrack("Amount");
            }
        }

        /// <summary>
        /// Unlike XmitChangeFlag, this flag carries XmitChange and a TransmittalCode.
        /// </summary>
        [XmitChange]
        [TransmittalCode("3210", 11, 0, 12, 0, 12)]
        public bool StatementChangedFlag
        {
            get
            {
                return _statementChangedFlag;
            }
            set
            {
                //Track for changes
                TrackChange("StatementChangedFlag", _statementChangedFlag, value);
                _statementChangedFlag = value;

                OnPropertyChangedWithoutTrack("StatementChangedFlag");
            }
        }

	    /// <summary>
	    /// Has no transmittal attributes, so it is left out wherever properties are chosen by
	    /// XmitChange or TransmittalCode. Its setter is still tracked.
	    /// </summary>
	    public bool XmitChangeFlag
        {
            get
            {
                return _xmitChangeFlag;
            }
            set
            {
                //Track for changes
                TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;

                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        /// <summary>
        /// Limited to 16 characters by annotation only; the setter stores text of any length and
        /// does no digit check.
        /// </summary>
        [XmitChange]
        [StringLength(16, ErrorMessage = "Max Length is 16")]
        [TransmittalCode("3211", 0, 0, 7, 0, 7)]
        public string CreditCardNo
        {
            get
            {
                return _creditCardNo;
            }
            set
            {
                //Track for changes
                TrackChange("CreditCardNo", _creditCardNo, value);
                _creditCardNo = value;

                OnPropertyChangedWithoutTrack("CreditCardNo");
            }
        }

        /// <summary>
        /// Held as text of at most 5 characters rather than as a DateTime, so no date parsing or
        /// range check happens here.
        /// </summary>
        [XmitChange]
        [StringLength(5, ErrorMessage = "Max Length is 5")]
        [TransmittalCode("3212", 0, 0, 8, 0, 8)]
        public string CreditCardExpDate
        {
            get
            {
                return _creditCardExpDate;
            }
            set
            {
                //Track for changes
                TrackChange("CreditCardExpDate", _creditCardExpDate, value);
                _creditCardExpDate = value;

                OnPropertyChangedWithoutTrack("CreditCardExpDate");
            }
        }

	    /// <summary>
	    /// An optional link to a Person row; null leaves the link empty, and the true in ForeignKey
	    /// matches that nullability.
	    /// </summary>
	    [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("TrnEntryAcctTransaction$Person", "TrnEntryAcctTransaction", "CreditCardHolderPersonId", "Person", "Id", true)]
        [XmitChange]
        [TransmittalCode("3213", 15, 0, 9, 0, 9)]
        public Int64? CreditCardHolderPersonId
        {   
            get
            {
                return _creditCardHolderPersonId;
            }
            set
            {
                //Track for changes
                TrackChange("CreditCardHolderPersonId", _creditCardHolderPersonId, value);
                _creditCardHolderPersonId = value;

                OnPropertyChangedWithoutTrack("CreditCardHolderPersonId");
            }
        }
        #endregion
    }
}
