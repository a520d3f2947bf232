/*
 * Holds the editable state of one bowler membership record for a data-bound screen: ids, league,
 * membership product, purchase dates and bowling years, per-level dues with caps and collection
 * sources, validity and transmission dates, void details, and flags for what may be changed or
 * seen. Each settable property stores into its own backing field and calls the inherited
 * OnPropertyChanged with its name only when the new value differs. TotalDues has no field and is
 * summed on read from the three dues properties, whose setters also announce TotalDues. Apart from
 * TotalDues, no member reads, derives or enforces another.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using System.Collections.Generic;

    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;

    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// Property names reach OnPropertyChanged as string literals, so renaming a property means
    /// updating its literal too, or bound controls stop refreshing for it.
    /// </summary>
    public class BowlerMembershipHistoryDetailViewModel : BaseViewModel
    {

        /// <summary>
        /// Because the field starts null, this assignment goes through the setter, passes the guard
        /// and raises a MembershipProducts notification during construction.
        /// </summary>
        public BowlerMembershipHistoryDetailViewModel()
        {
            // An empty list rather than null, so a bound combo box or a loop over the products
            // works before any lookup is loaded.
            this.MembershipProducts = new List<SimpleLookup>();
        }

        private List<SimpleLookup> _membershipProducts;
        /// <summary>
        /// Changes are detected by reference: assigning a new list instance notifies, but adding to
        /// or removing from the existing List&lt;T&gt; raises nothing, since List&lt;T&gt; has no
        /// change events.
        /// </summary>
        public List<SimpleLookup> MembershipProducts
        {
            get
            {
                return _membershipProducts;
            }
            set
            {
                if (_membershipProducts == value)
                {
                    return;
                }
                _membershipProducts = value;
                this.OnPropertyChanged("MembershipProducts");
            }
        }

        private League _league;
        /// <summary>
        /// The guard uses ==, which for a class type compares references unless League overloads
        /// it; in the reference case a separate but equal League object still notifies.
        /// </summary>
        public League League
        {
            get
            {
                return _league;
            }
            set
            {
                if (_league == value)
                {
                    return;
                }
                _league = value;
                this.OnPropertyChanged("League");
            }
        }

        private bool _canSelectLeague;
        /// <summary>
        /// CanSelectLeague and CanChangeLeague are only stored; nothing in this class checks them,
        /// so League can still be assigned while both are false.
        /// </summary>
        public bool CanSelectLeague
        {
            get
            {
                return _canSelectLeague;
            }
            set
            {
                if (_canSelectLeague == value)
                {
                    return;
                }
                _canSelectLeague = value;
                this.OnPropertyChanged("CanSelectLeague");
            }
        }

        private long _membershipId;
        /// <summary>
        /// Starts at 0; on a fresh instance, assigning 0 hits the guard and raises no notification.
        /// The same holds for every other numeric and bool property here.
        /// </summary>
        public long MembershipId
        {
            get
            {
                return _membershipId;
            }
            set
            {
                if (_membershipId == value)
                {
                    return;
                }
                _membershipId = value;
                this.OnPropertyChanged("MembershipId");
            }
        }

        private long _bowlerId;
        public long BowlerId
        {
            get
            {
                return _bowlerId;
            }
            set
            {
                if (_bowlerId == value)
                {
                    return;
                }
                _bowlerId = value;
                this.OnPropertyChanged("BowlerId");
            }
        }

        private bool _canChangeLeague;
        public bool CanChangeLeague
        {
            get
            {
                return _canChangeLeague;
            }
            set
            {
                if (_canChangeLeague == value)
                {
                    return;
                }
                _canChangeLeague = value;
                this.OnPropertyChanged("CanChangeLeague");
            }
        }

        private bool _canChangePurchaseBowlingYear;
        /// <summary>
        /// This flag and the other Can* flags are independent; none is derived from another, and
        /// none blocks the setter of the value it names.
        /// </summary>
        public bool CanChangePurchaseBowlingYear
        {
            get
            {
                return _canChangePurchaseBowlingYear;
            }
            set
            {
                if (_canChangePurchaseBowlingYear == value)
                {
                    return;
                }
                _canChangePurchaseBowlingYear = value;
                this.OnPropertyChanged("CanChangePurchaseBowlingYear");
            }
        }

        private bool _canChangeMembershipProduct;
        public bool CanChangeMembershipProduct
        {
            get
            {
                return _canChangeMembershipProduct;
            }
            set
            {
                if (_canChangeMembershipProduct == value)
                {
                    return;
                }
                _canChangeMembershipProduct = value;
                this.OnPropertyChanged("CanChangeMembershipProduct");
            }
        }

        private bool _canChangeDues;
        /// <summary>
        /// CanChangeDues and CanSeeDues can be set in any combination, and neither stops writes to
        /// LocalDues, StateDues or NationalDues.
        /// </summary>
        public bool CanChangeDues
        {
            get
            {
                return _canChangeDues;
            }
            set
            {
                if (_canChangeDues == value)
                {
                    return;
                }
                _canChangeDues = value;
                this.OnPropertyChanged("CanChangeDues");
            }
        }

        private bool _canSeeDues;
        public bool CanSeeDues
        {
            get
            {
                return _canSeeDues;
            }
            set
            {
                if (_canSeeDues == value)
                {
                    return;
                }
                _canSeeDues = value;
                this.OnPropertyChanged("CanSeeDues");
            }
        }

        private bool _canVoid;
        /// <summary>
        /// Separate from CanChangeVoidData and Voided further down; the class never derives one of
        /// them from another.
        /// </summary>
        public bool CanVoid
        {
            get
            {
                return _canVoid;
            }
            set
            {
                if (_canVoid == value)
                {
                    return;
                }
                _canVoid = value;
                this.OnPropertyChanged("CanVoid");
            }
        }

        private bool _validated;
        /// <summary>
        /// Only stored and announced; nothing in this class sets it from the Required attributes or
        /// any other check.
        /// </summary>
        public bool Validated
        {
            get
            {
                return _validated;
            }
            set
            {
                if (_validated == value)
                {
                    return;
                }
                _validated = value;
                this.OnPropertyChanged("Validated");
            }
        }

        private DateTime _purchaseDate;
        /// <summary>
        /// Until assigned, the field holds default(DateTime), DateTime.MinValue, not null. DateTime
        /// == compares ticks and ignores Kind, so a Utc and a Local value with the same ticks count
        /// as equal and do not notify.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public DateTime PurchaseDate
        {
            get
            {
                return _purchaseDate;
            }
            set
            {
                if (_purchaseDate == value)
                {
                    return;
                }
                _purchaseDate = value;
                this.OnPropertyChanged("PurchaseDate");
            }
        }

        private DateTime _lastPurchaseDate;
        /// <summary>
        /// Held apart from PurchaseDate; assigning either never updates the other.
        /// </summary>
        public DateTime LastPurchaseDate
        {
            get
            {
                return _lastPurchaseDate;
            }
            set
            {
                if (_lastPurchaseDate == value)
                {
                    return;
                }
                _lastPurchaseDate = value;
                this.OnPropertyChanged("LastPurchaseDate");
            }
        }

        private long _purchaseBowlingYear;
        /// <summary>
        /// PurchaseBowlingYear and LastPurchaseBowlingYear, like the two dates, are never copied
        /// into each other here.
        /// </summary>
        public long PurchaseBowlingYear
        {
            get
            {
                return _purchaseBowlingYear;
            }
            set
            {
                if (_purchaseBowlingYear == value)
                {
                    return;
                }
                _purchaseBowlingYear = value;
                this.OnPropertyChanged("PurchaseBowlingYear");
            }
        }

        private long _lastPurchaseBowlingYear;
        public long LastPurchaseBowlingYear
        {
            get
            {
                return _lastPurchaseBowlingYear;
            }
            set
            {
                if (_lastPurchaseBowlingYear == value)
                {
                    return;
                }
                _lastPurchaseBowlingYear = value;
                this.OnPropertyChanged("LastPurchaseBowlingYear");
            }
        }

        private long? _membershipProductId;
        /// <summary>
        /// Nullable, so no chosen product is null, which RequiredAttribute reports as missing. The
        /// lifted == treats null to null as no change and null to 5 as a change.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public long? MembershipProductId
        {
            get
            {
                return _membershipProductId;
            }
            set
            {
                if (_membershipProductId == value)
                {
                    return;
                }
                _membershipProductId = value;
                this.OnPropertyChanged("MembershipProductId");
            }
        }

        private long? _lastLoadedMembershipProductId;
        /// <summary>
        /// Nothing here copies MembershipProductId into this property or back, so the caller must
        /// set both.
        /// </summary>
        public long? LastLoadedMembershipProductId
        {
            get
            {
                return _lastLoadedMembershipProductId;
            }
            set
            {
                if (_lastLoadedMembershipProductId == value)
                {
                    return;
                }
                _lastLoadedMembershipProductId = value;
                this.OnPropertyChanged("LastLoadedMembershipProductId");
            }
        }
        
        private bool _includesLocal;
        /// <summary>
        /// The Includes flags do not clear or zero the matching dues. A level can be excluded while
        /// its amount stays set, and that amount still counts in TotalDues.
        /// </summary>
        public bool IncludesLocal
        {
            get
            {
                return _includesLocal;
            }
            set
            {
                if (_includesLocal == value)
                {
                    return;
                }
                _includesLocal = value;
                this.OnPropertyChanged("IncludesLocal");
            }
        }

        private bool _includesState;
        public bool IncludesState
        {
            get
            {
                return _includesState;
            }
            set
            {
                if (_includesState == value)
                {
                    return;
                }
                _includesState = value;
                this.OnPropertyChanged("IncludesState");
            }
        }

        private bool _includesNational;
        public bool IncludesNational
        {
            get
            {
                return _includesNational;
            }
            set
            {
                if (_includesNational == value)
                {
                    return;
                }
                _includesNational = value;
                this.OnPropertyChanged("IncludesNational");
            }
        }

        private float? _localDues;
        /// <summary>
        /// Null means no amount and counts as 0 in TotalDues. For float? the lifted == returns
        /// false when both sides are NaN, so assigning NaN again notifies again.
        /// </summary>
        public float? LocalDues
        {
            get
            {
                return _localDues;
            }
            set
            {
                if (_localDues == value)
                {
                    return;
                }
                _localDues = value;
                // TotalDues is announced after the field is updated, so a handler reading it gets
                // the new sum. For example, setting LocalDues to 10 with StateDues null and
                // NationalDues 25.5 reports 35.5.
                this.OnPropertyChanged("TotalDues");
                this.OnPropertyChanged("LocalDues");
            }
        }

        private float? _stateDues;
        /// <summary>
        /// Same pattern as LocalDues: TotalDues is re-announced because StateDues is one of its
        /// three terms.
        /// </summary>
        public float? StateDues
        {
            get
            {
                return _stateDues;
            }
            set
            {
                if (_stateDues == value)
                {
                    return;
                }
                _stateDues = value;
                this.OnPropertyChanged("TotalDues");
                this.OnPropertyChanged("StateDues");
            }
        }

        private float? _nationalDues;
        /// <summary>
        /// Same pattern again, for the third term of TotalDues.
        /// </summary>
        public float? NationalDues
        {
            get
            {
                return _nationalDues;
            }
            set
            {
                if (_nationalDues == value)
                {
                    return;
                }
                _nationalDues = value;
                this.OnPropertyChanged("TotalDues");
                this.OnPropertyChanged("NationalDues");
            }
        }

        private float? _maxLocalDues;
        /// <summary>
        /// The caps are only stored. The dues setters do not clamp against them, and changing a cap
        /// does not announce TotalDues, since caps are not part of the sum.
        /// </summary>
        public float? MaxLocalDues
        {
            get
            {
                return _maxLocalDues;
            }
            set
            {
                if (_maxLocalDues == value)
                {
                    return;
                }
                _maxLocalDues = value;
                this.OnPropertyChanged("MaxLocalDues");
            }
        }

        private float? _maxStateDues;
        public float? MaxStateDues
        {
            get
            {
                return _maxStateDues;
            }
            set
            {
                if (_maxStateDues == value)
                {
                    return;
                }
                _maxStateDues = value;
                this.OnPropertyChanged("MaxStateDues");
            }
        }

        private float? _maxNationalDues;
        public float? MaxNationalDues
        {
            get
            {
                return _maxNationalDues;
            }
            set
            {
                if (_maxNationalDues == value)
                {
                    return;
                }
                _maxNationalDues = value;
                this.OnPropertyChanged("MaxNationalDues");
            }
        }

        private string _collectLocalFrom;
        /// <summary>
        /// Ordinal comparison is case-sensitive, so changing a to A counts as new and notifies;
        /// null to null is equal and stays silent.
        /// </summary>
        public string CollectLocalFrom
        {
            get
            {
                return _collectLocalFrom;
            }
            set
            {
                if (string.Equals(_collectLocalFrom, value, StringComparison.Ordinal))
                {
                    return;
                }
                _collectLocalFrom = value;
                this.OnPropertyChanged("CollectLocalFrom");
            }
        }


        private string _collectStateFrom;
        public string CollectStateFrom
        {
            get
            {
                return _collectStateFrom;
            }
            set
            {
                if (string.Equals(_collectStateFrom, value, StringComparison.Ordinal))
                {
                    return;
                }
                _collectStateFrom = value;
                this.OnPropertyChanged("CollectStateFrom");
            }
        }

        private string _collectNationalFrom;
        public string CollectNationalFrom
        {
            get
            {
                return _collectNationalFrom;
            }
            set
            {
                if (string.Equals(_collectNationalFrom, value, StringComparison.Ordinal))
                {
                    return;
                }
                _collectNationalFrom = value;
                this.OnPropertyChanged("CollectNationalFrom");
            }
        }

        private string _collectLocalFromDisplay;
        /// <summary>
        /// Paired with CollectLocalFrom by name only. Neither setter updates the other, so both
        /// must be assigned to stay consistent. The same applies to the state and national pairs.
        /// </summary>
        public string CollectLocalFromDisplay
        {
            get
            {
                return _collectLocalFromDisplay;
            }
            set
            {
                if (string.Equals(_collectLocalFromDisplay, value, StringComparison.Ordinal))
                {
                    return;
                }
                _collectLocalFromDisplay = value;
                this.OnPropertyChanged("CollectLocalFromDisplay");
            }
        }


        private string _collectStateFromDisplay;
        public string CollectStateFromDisplay
        {
            get
            {
                return _collectStateFromDisplay;
            }
            set
            {
                if (string.Equals(_collectStateFromDisplay, value, StringComparison.Ordinal))
                {
                    return;
                }
                _collectStateFromDisplay = value;
                this.OnPropertyChanged("CollectStateFromDisplay");
            }
        }

        private string _collectNationalFromDisplay;
        public string CollectNationalFromDisplay
        {
            get
            {
                return _collectNationalFromDisplay;
            }
            set
            {
                if (string.Equals(_collectNationalFromDisplay, value, StringComparison.Ordinal))
                {
                    return;
                }
                _collectNationalFromDisplay = value;
                this.OnPropertyChanged("CollectNationalFromDisplay");
            }
        }

        private DateTime _goodFrom;
        /// <summary>
        /// No order between GoodFrom and GoodThrough is enforced here; GoodThrough may hold an
        /// earlier date than GoodFrom.
        /// </summary>
        public DateTime GoodFrom
        {
            get
            {
                return _goodFrom;
            }
            set
            {
                if (_goodFrom == value)
                {
                    return;
                }
                _goodFrom = value;
                this.OnPropertyChanged("GoodFrom");
            }
        }

        private DateTime _goodThrough;
        public DateTime GoodThrough
        {
            get
            {
                return _goodThrough;
            }
            set
            {
                if (_goodThrough == value)
                {
                    return;
                }
                _goodThrough = value;
                this.OnPropertyChanged("GoodThrough");
            }
        }

        private DateTime? _dateTransmitted;
        /// <summary>
        /// Null until assigned. The lifted == treats null to null as no change, while null to a
        /// date or a date back to null notifies.
        /// </summary>
        public DateTime? DateTransmitted
        {
            get
            {
                return _dateTransmitted;
            }
            set
            {
                if (_dateTransmitted == value)
                {
                    return;
                }
                _dateTransmitted = value;
                this.OnPropertyChanged("DateTransmitted");
            }
        }


        private DateTime? _dateFulfilled;
        public DateTime? DateFulfilled
        {
            get
            {
                return _dateFulfilled;
            }
            set
            {
                if (_dateFulfilled == value)
                {
                    return;
                }
                _dateFulfilled = value;
                this.OnPropertyChanged("DateFulfilled");
            }
        }

        /// <summary>
        /// Read-only and recomputed on every read. It has no field or notification of its own and
        /// refreshes in a view only because the three dues setters announce it.
        /// </summary>
        public float TotalDues
        {
            get
            {
                // Each null term adds 0: Local 12.5, State null and National 30 give 42.5, and all
                // three null give 0, not null.
                float result = 0;
                result += (this.LocalDues ?? 0);
                result += (this.StateDues ?? 0);
                result += (this.NationalDues ?? 0);
                return result;
            }
        }

        private bool _voided;
        /// <summary>
        /// Setting Voided does not fill VoidReason, VoidDate or VoidSignature, and clearing it does
        /// not empty them; the four values change independently.
        /// </summary>
        public bool Voided
        {
            get
            {
                return _voided;
            }
            set
            {
                if (_voided == value)
                {
                    return;
                }
                _voided = value;
                this.OnPropertyChanged("Voided");
            }
        }

        private bool _canChangeVoidData;
        public bool CanChangeVoidData
        {
            get
            {
                return _canChangeVoidData;
            }
            set
            {
                if (_canChangeVoidData == value)
                {
                    return;
                }
                _canChangeVoidData = value;
                this.OnPropertyChanged("CanChangeVoidData");
            }
        }

        private string _voidReason;
        public string VoidReason
        {
            get
            {
                return _voidReason;
            }
            set
            {
                if (string.Equals(_voidReason, value, StringComparison.Ordinal))
                {
                    return;
                }
                _voidReason = value;
                this.OnPropertyChanged("VoidReason");
            }
        }


        private DateTime? _voidDate;
        public DateTime? VoidDate
        {
            get
            {
                return _voidDate;
            }
            set
            {
                if (_voidDate == value)
                {
                    return;
                }
                _voidDate = value;
                this.OnPropertyChanged("VoidDate");
            }
        }

        private string _voidSignature;
        public string VoidSignature
        {
            get
            {
                return _voidSignature;
            }
            set
            {
                if (string.Equals(_voidSignature, value, StringComparison.Ordinal))
                {
                    return;
                }
                _voidSignature = value;
                this.OnPropertyChanged("VoidSignature");
            }
        }

        private bool _isImportedMembership;

        public bool IsImportedMembership
        {
            get
            {
                return _isImportedMembership;
            }
            set
            {
                if (_isImportedMembership == value)
                {
                    return;
                }
                _isImportedMembership = value;
                this.OnPropertyChanged("IsImportedMembership");
            }
        }

        private bool _canModify;
        /// <summary>
        /// Independent of the narrower Can* flags; setting it false leaves them as they are.
        /// </summary>
        public bool CanModify
        {
            get
            {
                return _canModify;
            }
            set
            {
                if (_canModify == value)
                {
                    return;
                }
                _canModify = value;
                this.OnPropertyChanged("CanModify");
            }
        }

        private BowlerMembership _membershipItem;

        public BowlerMembership MembershipItem
        {
            // Guarded by ==, which compares references unless BowlerMembership overloads it.
            get { return _membershipItem; }
            set
            {
                if (_membershipItem == value)
                {
                    return;
                }
                _membershipItem = value;
                this.OnPropertyChanged("MembershipItem");
            }
        }


    }



}
