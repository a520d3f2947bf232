/*
 * Holds one transmittal line as a change-tracked entity. It carries a batch number, center and
 * league, dues amounts, a two-part national id, a person's name parts, product details and two
 * transaction labels. Every stored property uses the same setter pattern: TrackChange with the old
 * and new value, then the assignment, then OnPropertyChangedWithoutTrack with the property's own
 * name. Five read-only name strings are worked out on each read by passing the object itself to
 * NameCreator. NationalId joins the prefix and suffix. The Required and StringLength tags are only
 * checked when a DataAnnotations validator runs, never in the setters.
 */
namespace FENROVAN.WinLABS.Entities {
    using System;
    using System.Data.Common;
    
    
    /// <summary>
    /// Passes itself to the NameCreator methods as the name source for the derived name properties.
    /// It implements INationalIdSource alongside the NationalId property built at the end of the
    /// class.
    /// </summary>
    public class TransmittalReport : DatabaseEntity, INamedSource, INationalIdSource, IEntity {
        private long _id;
        /// <summary>
        /// Non-nullable, so a new object reports batch 0 until it is set.
        /// </summary>
        private int _lastTransmittalBatchNo;
        private string _recordType;
        private string _centerName;
        private long _leagueId;
        private string _leagueName;
        /// <summary>
        /// The dues amounts are nullable floats: null means no amount, and a set amount keeps about
        /// seven significant digits.
        /// </summary>
        private Nullable<float> _totalDuesToNational;
        private Nullable<float> _duesSentToNational;
        /// <summary>
        /// Prefix and suffix are kept as separate numbers and joined only in NationalId.
        /// </summary>
        private short _nationalIDPrefix;
        private int _nationalIDSuffix;
        private string _lastName;
        private string _firstName;
        private string _middleInit;
        private string _lineage;
        private Nullable<long> _productId;
        private string _productOwner;
        private string _productName;
        private string _newOrUpdate;
        private string _transactionType;
        private Nullable<float> _nationalDues;
        private Nullable<float> _stateDues;
        
        /// <summary>
        /// The range covers only the int span even though Id is a long; validation rejects any Id
        /// beyond it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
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
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public int LastTransmittalBatchNo {
            get {
                return _lastTransmittalBatchNo;
            }
            set {
                this.TrackChange("LastTransmittalBatchNo", _lastTransmittalBatchNo, value);
                _lastTransmittalBatchNo = value;
                this.OnPropertyChangedWithoutTrack("LastTransmittalBatchNo");
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. StringLength rejects more than 10
        /// characters but lets null through, so Required is what makes the value mandatory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage="Max Length is 10")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Field is Required")]
        public string RecordType {
            get {
                return _recordType;
            }
            set {
                this.TrackChange("RecordType", _recordType, value);
                _recordType = value;
                this.OnPropertyChangedWithoutTrack("RecordType");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Field is Required")]
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string CenterName {
            get {
                return _centerName;
            }
            set {
                this.TrackChange("CenterName", _centerName, value);
                _centerName = value;
                this.OnPropertyChangedWithoutTrack("CenterName");
            }
        }
        
        /// <summary>
        /// The range is the whole long span, so any LeagueId passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-9223372036854775808, 9223372036854775807, ErrorMessage="Please enter a value between {1} and {2}")]
        public long LeagueId {
            get {
                return _leagueId;
            }
            set {
                this.TrackChange("LeagueId", _leagueId, value);
                _leagueId = value;
                this.OnPropertyChangedWithoutTrack("LeagueId");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Field is Required")]
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string LeagueName {
            get {
                return _leagueName;
            }
            set {
                this.TrackChange("LeagueName", _leagueName, value);
                _leagueName = value;
                this.OnPropertyChangedWithoutTrack("LeagueName");
            }
        }
        
        /// <summary>
        /// The range is the whole float span; a null amount passes because RangeAttribute treats
        /// null as valid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<float> TotalDuesToNational {
            get {
                return _totalDuesToNational;
            }
            set {
                this.TrackChange("TotalDuesToNational", _totalDuesToNational, value);
                _totalDuesToNational = value;
                this.OnPropertyChangedWithoutTrack("TotalDuesToNational");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<float> DuesSentToNational {
            get {
                return _duesSentToNational;
            }
            set {
                this.TrackChange("DuesSentToNational", _duesSentToNational, value);
                _duesSentToNational = value;
                this.OnPropertyChangedWithoutTrack("DuesSentToNational");
            }
        }
        
        /// <summary>
        /// The whole short span, so any stored prefix passes; the type itself already limits it to
        /// -32768..32767.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-32768, 32767, ErrorMessage="Please enter a value between {1} and {2}")]
        public short NationalIDPrefix {
            get {
                return _nationalIDPrefix;
            }
            set {
                this.TrackChange("NationalIDPrefix", _nationalIDPrefix, value);
                _nationalIDPrefix = value;
                this.OnPropertyChangedWithoutTrack("NationalIDPrefix");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public int NationalIDSuffix {
            get {
                return _nationalIDSuffix;
            }
            set {
                this.TrackChange("NationalIDSuffix", _nationalIDSuffix, value);
                _nationalIDSuffix = value;
                this.OnPropertyChangedWithoutTrack("NationalIDSuffix");
            }
        }
        
        /// <summary>
        /// LastName has no Required tag, so null or empty passes validation; only the 50-character
        /// limit is checked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string LastName {
            get {
                return _lastName;
            }
            set {
                this.TrackChange("LastName", _lastName, value);
                _lastName = value;
                this.OnPropertyChangedWithoutTrack("LastName");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string FirstName {
            get {
                return _firstName;
            }
            set {
                this.TrackChange("FirstName", _firstName, value);
                _firstName = value;
                this.OnPropertyChangedWithoutTrack("FirstName");
            }
        }
        
        /// <summary>
        /// "J" passes and "Jo" fails, since at most one character is allowed. Null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage="Max Length is 1")]
        public string MiddleInit {
            get {
                return _middleInit;
            }
            set {
                this.TrackChange("MiddleInit", _middleInit, value);
                _middleInit = value;
                this.OnPropertyChangedWithoutTrack("MiddleInit");
            }
        }
        
        /// <summary>
        /// Up to four characters; a five-character value fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4, ErrorMessage="Max Length is 4")]
        public string Lineage {
            get {
                return _lineage;
            }
            set {
                this.TrackChange("Lineage", _lineage, value);
                _lineage = value;
                this.OnPropertyChangedWithoutTrack("Lineage");
            }
        }
        
        /// <summary>
        /// A nullable long over the whole long span: null means no product, and any set value
        /// passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-9223372036854775808, 9223372036854775807, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<long> ProductId {
            get {
                return _productId;
            }
            set {
                this.TrackChange("ProductId", _productId, value);
                _productId = value;
                this.OnPropertyChangedWithoutTrack("ProductId");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string ProductOwner {
            get {
                return _productOwner;
            }
            set {
                this.TrackChange("ProductOwner", _productOwner, value);
                _productOwner = value;
                this.OnPropertyChangedWithoutTrack("ProductOwner");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string ProductName {
            get {
                return _productName;
            }
            set {
                this.TrackChange("ProductName", _productName, value);
                _productName = value;
                this.OnPropertyChangedWithoutTrack("ProductName");
            }
        }
        
        /// <summary>
        /// NewOrUpdate is mandatory and limited to 50 characters. TransactionType below has only
        /// the length limit, so it may be left null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Field is Required")]
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string NewOrUpdate {
            get {
                return _newOrUpdate;
            }
            set {
                this.TrackChange("NewOrUpdate", _newOrUpdate, value);
                _newOrUpdate = value;
                this.OnPropertyChangedWithoutTrack("NewOrUpdate");
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage="Max Length is 50")]
        public string TransactionType {
            get {
                return _transactionType;
            }
            set {
                this.TrackChange("TransactionType", _transactionType, value);
                _transactionType = value;
                this.OnPropertyChangedWithoutTrack("TransactionType");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<float> NationalDues {
            get {
                return _nationalDues;
            }
            set {
                this.TrackChange("NationalDues", _nationalDues, value);
                _nationalDues = value;
                this.OnPropertyChangedWithoutTrack("NationalDues");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<float> StateDues {
            get {
                return _stateDues;
            }
            set {
                this.TrackChange("StateDues", _stateDues, value);
                _stateDues = value;
                this.OnPropertyChangedWithoutTrack("StateDues");
            }
        }
        
        /// <summary>
        /// Has no backing field and is recomputed on every read. The name setters only raise
        /// notices under their own names, so a binding on FullName gets no notice when FirstName or
        /// LastName changes.
        /// </summary>
        public string FullName {
            get {
                return NameCreator.GetFullName(this);
            }
        }
        
        /// <summary>
        /// How the parts are ordered and joined is decided entirely by NameCreator; this property
        /// only forwards the object.
        /// </summary>
        public string FullNameLastFirst {
            get {
                return NameCreator.FullNameLastFirst(this);
            }
        }
        
        /// <summary>
        /// Also recomputed on each read from the current name fields, with no caching.
        /// </summary>
        public string FullNameLastFirstWithInitial {
            get {
                return NameCreator.FullNameLastFirstWithInitial(this);
            }
        }
        
        /// <summary>
        /// Differs from the property above only in which NameCreator method it calls.
        /// </summary>
        public string FullNameLastFirstWithInitialAndLineage {
            get {
                return NameCreator.FullNameLastFirstWithInitialAndLineage(this);
            }
        }
        
        /// <summary>
        /// Like the other derived names, it raises no change notice of its own.
        /// </summary>
        public string FirstNameFirst {
            get {
                return NameCreator.GetFirstNameFirst(this);
            }
        }
        
        /// <summary>
        /// Read-only; it has no setter and is not tracked, so it always reflects the current prefix
        /// and suffix.
        /// </summary>
        public string NationalId {
            get {
                // The numbers are written without padding. Prefix 7 and suffix 42 give "7-42", and
                // a new object gives "0-0". A negative suffix keeps its sign, so 7 and -5 give
                // "7--5".
                return String.Format("{0}-{1}", NationalIDPrefix, NationalIDSuffix);
            }
        }
    }
}
