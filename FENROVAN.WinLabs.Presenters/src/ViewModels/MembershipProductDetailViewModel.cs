namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// The membership product detail view model.
    /// </summary>
    public class MembershipProductDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// The _ProductStateTypes.
        /// </summary>

        private List<SimpleLookup> _ProductStateTypes;

        /// <summary>
        /// The _WorkSheetCategories.
        /// </summary>
        private List<SimpleLookup> _WorkSheetCategories;

        /// <summary>
        /// The _AgeCategoryList.
        /// </summary>
        private List<SimpleLookup> _AgeCategoryList;

        /// <summary>
        /// The _Id.
        /// </summary>
        private long _Id;

        /// <summary>
        /// The _ProductName.
        /// </summary>
        private string _ProductName;

        /// <summary>
        /// The _LocalName.
        /// </summary>
        private string _LocalName;

        /// <summary>
        /// The _NationalCode.
        /// </summary>
        private string _NationalCode;

        /// <summary>
        /// The _Abbreviation.
        /// </summary>
        private string _Abbreviation;

        /// <summary>
        /// The _NationalAvailableFrom.
        /// </summary>
        private DateTime? _NationalAvailableFrom;

        /// <summary>
        /// The _NationalAvailableThru.
        /// </summary>
        private DateTime? _NationalAvailableThru;

        /// <summary>
        /// The _AvailableFrom.
        /// </summary>
        private DateTime? _AvailableFrom;

        /// <summary>
        /// The _AvailableThru.
        /// </summary>
        private DateTime? _AvailableThru;

        /// <summary>
        /// The _LocalDues.
        /// </summary>
        private float? _LocalDues;

        /// <summary>
        /// The _StateDues.
        /// </summary>
        private float? _StateDues;

        /// <summary>
        /// The _NationalDues.
        /// </summary>
        private float? _NationalDues;

        /// <summary>
        /// The _CannotChangeLocalDues.
        /// </summary>
        private bool _CannotChangeLocalDues;

        /// <summary>
        /// The _CannotChangeStateDues.
        /// </summary>
        private bool _CannotChangeStateDues;

        /// <summary>
        /// The _CannotChangeNationalDues.
        /// </summary>
        private bool _CannotChangeNationalDues;

        /// <summary>
        /// The _MaxLocalDues.
        /// </summary>
        private float? _MaxLocalDues;

        /// <summary>
        /// The _MaxStateDues.
        /// </summary>
        private float? _MaxStateDues;

        /// <summary>
        /// The _MaxNationalDues.
        /// </summary>
        private float? _MaxNationalDues;

        /// <summary>
        /// The _ProductStateType.
        /// </summary>
        private string _ProductStateType;

        /// <summary>
        /// The _MayBeSoldFromHeadquarters.
        /// </summary>
        private bool _MayBeSoldFromHeadquarters;

        /// <summary>
        /// The _CanEditEverythingOtherThanHidden.
        /// </summary>
        private bool _CanEditEverythingOtherThanHidden;

        /// <summary>
        /// The _CanChangeIsHidden.
        /// </summary>
        private bool _CanChangeIsHidden;

        /// <summary>
        /// The _CanChangeWorksheet.
        /// </summary>
        private bool _CanChangeWorksheet;

        /// <summary>
        /// The _ProductIsHidden.
        /// </summary>
        private bool _ProductIsHidden;

        /// <summary>
        /// The _IsValidationRequired.
        /// </summary>
        private bool _IsValidationRequired;

        /// <summary>
        /// The _IsUpgrade.
        /// </summary>
        private bool _IsUpgrade;

        /// <summary>
        /// The _IsAssociate.
        /// </summary>
        private bool _IsAssociate;

        /// <summary>
        /// The _IsNationalAssociate.
        /// </summary>
        private bool _IsNationalAssociate;

        /// <summary>
        /// The _DuesWorkSheetCategory.
        /// </summary>
        private string _DuesWorkSheetCategory;

        /// <summary>
        /// The _AgeCategory.
        /// </summary>
        private string _AgeCategory;

        /// <summary>
        /// The _IncludesLocal.
        /// </summary>
        private bool _IncludesLocal;

        /// <summary>
        /// The _IncludesState.
        /// </summary>
        private bool _IncludesState;

        /// <summary>
        /// The _IncludesNational.
        /// </summary>
        private bool _IncludesNational;

        /// <summary>
        /// The _LocalCollectedFrom.
        /// </summary>
        private string _LocalCollectedFrom;

        /// <summary>
        /// The _StateCollectedFrom.
        /// </summary>
        private string _StateCollectedFrom;

        /// <summary>
        /// The _NationalCollectedFrom.
        /// </summary>
        private string _NationalCollectedFrom;

        /// <summary>
        /// Gets or sets the product state types.
        /// </summary>
        /// <value>The product state types.</value>
        public List<SimpleLookup> ProductStateTypes
        {
            // The lookup lists are compared by reference, so filling or clearing the same list in
            // place raises no change notice; the screen only sees a new list when a different
            // instance is assigned.
            get { return this._ProductStateTypes; }
            set { if (this._ProductStateTypes == value) return; this._ProductStateTypes = value; this.OnPropertyChanged("ProductStateTypes"); }
        }

        /// <summary>
        /// Gets or sets the work sheet categories.
        /// </summary>
        /// <value>The work sheet categories.</value>
        public List<SimpleLookup> WorkSheetCategories
        {
            get { return this._WorkSheetCategories; }
            set { if (this._WorkSheetCategories == value) return; this._WorkSheetCategories = value; this.OnPropertyChanged("WorkSheetCategories"); }
        }

        /// <summary>
        /// Gets or sets the age category list.
        /// </summary>
        /// <value>The age category list.</value>
        public List<SimpleLookup> AgeCategoryList
        {
            get { return this._AgeCategoryList; }
            set { if (this._AgeCategoryList == value) return; this._AgeCategoryList = value; this.OnPropertyChanged("AgeCategoryList"); }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public long Id
        {
            get { return this._Id; }
            // Every setter in this model returns early when the value is unchanged, so assigning
            // the same value raises no notice and cannot start a loop with a bound control that
            // writes the value back.
            set { if (this._Id == value) return; this._Id = value; this.OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>The name of the product.</value>
        public string ProductName
        {
            get { return this._ProductName; }
            // string.Equals here is ordinal and case-sensitive, so a change in letter case alone
            // counts as a change and raises a notice; null and an empty string count as different
            // values.
            set { if (string.Equals(this._ProductName, value)) return; this._ProductName = value; this.OnPropertyChanged("ProductName"); }
        }

        /// <summary>
        /// Gets or sets the name of the local.
        /// </summary>
        /// <value>The name of the local.</value>
        [Required(ErrorMessage = "Field is Required")]
        public string LocalName
        {
            get { return this._LocalName; }
            // The Required attribute only describes the rule; nothing in this setter enforces it,
            // so null or empty text is stored and announced like any other value.
            set { if (string.Equals(this._LocalName, value)) return; this._LocalName = value; this.OnPropertyChanged("LocalName"); }
        }

        /// <summary>
        /// Gets or sets the national code.
        /// </summary>
        /// <value>The national code.</value>
        public string NationalCode
        {
            get { return this._NationalCode; }
            set { if (string.Equals(this._NationalCode, value)) return; this._NationalCode = value; this.OnPropertyChanged("NationalCode"); }
        }

        /// <summary>
        /// Gets or sets the abbreviation.
        /// </summary>
        /// <value>The abbreviation.</value>
        [Required(ErrorMessage = "Field is Required")]
        public string Abbreviation
        {
            get { return this._Abbreviation; }
            set { if (string.Equals(this._Abbreviation, value)) return; this._Abbreviation = value; this.OnPropertyChanged("Abbreviation"); }
        }

        /// <summary>
        /// Gets or sets the national available from.
        /// </summary>
        /// <value>The national available from.</value>
        public DateTime? NationalAvailableFrom
        {
            get { return this._NationalAvailableFrom; }
            // Nullable.Equals treats two nulls as equal and a null against a date as different, so
            // clearing a date that was already empty raises no notice.
            set { if (Nullable.Equals(this._NationalAvailableFrom, value)) return; this._NationalAvailableFrom = value; this.OnPropertyChanged("NationalAvailableFrom"); }
        }

        /// <summary>
        /// Gets or sets the national available thru.
        /// </summary>
        /// <value>The national available thru.</value>
        public DateTime? NationalAvailableThru
        {
            get { return this._NationalAvailableThru; }
            set { if (Nullable.Equals(this._NationalAvailableThru, value)) return; this._NationalAvailableThru = value; this.OnPropertyChanged("NationalAvailableThru"); }
        }

        /// <summary>
        /// Gets or sets the available from.
        /// </summary>
        /// <value>The available from.</value>
        public DateTime? AvailableFrom
        {
            get { return this._AvailableFrom; }
            set { if (Nullable.Equals(this._AvailableFrom, value)) return; this._AvailableFrom = value; this.OnPropertyChanged("AvailableFrom"); }
        }

        /// <summary>
        /// Gets or sets the available thru.
        /// </summary>
        /// <value>The available thru.</value>
        public DateTime? AvailableThru
        {
            get { return this._AvailableThru; }
            set { if (Nullable.Equals(this._AvailableThru, value)) return; this._AvailableThru = value; this.OnPropertyChanged("AvailableThru"); }
        }

        /// <summary>
        /// Gets or sets the local dues.
        /// </summary>
        /// <value>The local dues.</value>
        public float? LocalDues
        {
            get { return this._LocalDues; }
            // Dues may be null, meaning no amount entered; TotalDues counts a null level as zero.
            set
            {
                // Nullable.Equals on float? means setting the same amount again, or null again,
                // raises no notice and leaves TotalDues unannounced.
                if (Nullable.Equals(this._LocalDues, value))
                {
                    return;
                }

                // The amount is stored without checking it against MaxLocalDues,
                // CannotChangeLocalDues or IncludesLocal; those values only sit beside it in the
                // model.
                this._LocalDues = value;

                // TotalDues has no setter or field of its own, so every dues setter must announce
                // it; a new dues level that skips this notice leaves the shown total stale until
                // another level changes.
                this.OnPropertyChanged("TotalDues");
                this.OnPropertyChanged("LocalDues");
            }
        }

        /// <summary>
        /// Gets or sets the state dues.
        /// </summary>
        /// <value>The state dues.</value>
        public float? StateDues
        {
            get { return this._StateDues; }
            set
            {
                if (Nullable.Equals(this._StateDues, value))
                {
                    return;
                }

                this._StateDues = value;

                // As with local dues, the total is announced here because it is computed from this
                // field.
                this.OnPropertyChanged("TotalDues");
                this.OnPropertyChanged("StateDues");
            }
        }

        /// <summary>
        /// Gets or sets the national dues.
        /// </summary>
        /// <value>The national dues.</value>
        public float? NationalDues
        {
            get { return this._NationalDues; }
            set
            {
                if (Nullable.Equals(this._NationalDues, value))
                {
                    return;
                }

                this._NationalDues = value;

                // As with local dues, the total is announced here because it is computed from this
                // field.
                this.OnPropertyChanged("TotalDues");
                this.OnPropertyChanged("NationalDues");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the local dues cannot be changed.
        /// </summary>
        /// <value>True if the local dues cannot be changed; otherwise, false.</value>
        public bool CannotChangeLocalDues
        {
            get { return this._CannotChangeLocalDues; }
            // The CannotChange flags are plain values for the screen to read; the dues setters
            // never consult them.
            set { if (this._CannotChangeLocalDues == value) return; this._CannotChangeLocalDues = value; this.OnPropertyChanged("CannotChangeLocalDues"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the state dues cannot be changed.
        /// </summary>
        /// <value>True if the state dues cannot be changed; otherwise, false.</value>
        public bool CannotChangeStateDues
        {
            get { return this._CannotChangeStateDues; }
            set { if (this._CannotChangeStateDues == value) return; this._CannotChangeStateDues = value; this.OnPropertyChanged("CannotChangeStateDues"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the national dues cannot be changed.
        /// </summary>
        /// <value>True if the national dues cannot be changed; otherwise, false.</value>
        public bool CannotChangeNationalDues
        {
            get { return this._CannotChangeNationalDues; }
            set { if (this._CannotChangeNationalDues == value) return; this._CannotChangeNationalDues = value; this.OnPropertyChanged("CannotChangeNationalDues"); }
        }

        /// <summary>
        /// Gets or sets the max local dues.
        /// </summary>
        /// <value>The max local dues.</value>
        public float? MaxLocalDues
        {
            get { return this._MaxLocalDues; }
            // The max values are nullable, so null means no limit is held; this model never
            // compares them with the entered dues.
            set { if (Nullable.Equals(this._MaxLocalDues, value)) return; this._MaxLocalDues = value; this.OnPropertyChanged("MaxLocalDues"); }
        }

        /// <summary>
        /// Gets or sets the max state dues.
        /// </summary>
        /// <value>The max state dues.</value>
        public float? MaxStateDues
        {
            get { return this._MaxStateDues; }
            set { if (Nullable.Equals(this._MaxStateDues, value)) return; this._MaxStateDues = value; this.OnPropertyChanged("MaxStateDues"); }
        }

        /// <summary>
        /// Gets or sets the max national dues.
        /// </summary>
        /// <value>The max national dues.</value>
        public float? MaxNationalDues
        {
            get { return this._MaxNationalDues; }
            set { if (Nullable.Equals(this._MaxNationalDues, value)) return; this._MaxNationalDues = value; this.OnPropertyChanged("MaxNationalDues"); }
        }

        /// <summary>
        /// Gets the total dues.
        /// </summary>
        /// <value>The total dues.</value>
        public float TotalDues
        {
            get
            {
                // Each level adds zero when null, so the total is zero when all three are empty.
                // For example, local 12.5, state null and national 30 give 42.5. The sum is float
                // arithmetic, so amounts that are not exact binary fractions can carry small
                // rounding errors.
                float result = 0;
                // The total reads the public properties rather than the fields, so a change to
                // those getters also changes the total.
                result += this.LocalDues.GetValueOrDefault();
                result += this.StateDues.GetValueOrDefault();
                result += this.NationalDues.GetValueOrDefault();
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the type of the state.
        /// </summary>
        /// <value>The type of the state.</value>
        public string ProductStateType
        {
            get { return this._ProductStateType; }
            set { if (string.Equals(this._ProductStateType, value)) return; this._ProductStateType = value; this.OnPropertyChanged("ProductStateType"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the product may be sold from headquarters.
        /// </summary>
        /// <value>True if the product may be sold from headquarters; otherwise, false.</value>
        public bool MayBeSoldFromHeadquarters
        {
            get { return this._MayBeSoldFromHeadquarters; }
            set { if (this._MayBeSoldFromHeadquarters == value) return; this._MayBeSoldFromHeadquarters = value; this.OnPropertyChanged("MayBeSoldFromHeadquarters"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether  can edit everything other than hidden.
        /// </summary>
        /// <value>True if [can edit everything other than hidden]; otherwise, false.</value>
        public bool CanEditEverythingOtherThanHidden
        {
            get { return this._CanEditEverythingOtherThanHidden; }
            // This flag, CanChangeIsHidden and CanChangeWorksheet are stored independently.
            // Setting one never changes another.
            set { if (this._CanEditEverythingOtherThanHidden == value) return; this._CanEditEverythingOtherThanHidden = value; this.OnPropertyChanged("CanEditEverythingOtherThanHidden"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this can change is Hidden.
        /// </summary>
        /// <value>True if [this can change is hidden]; otherwise, false.</value>
        public bool CanChangeIsHidden
        {
            get { return this._CanChangeIsHidden; }
            set { if (this._CanChangeIsHidden == value) return; this._CanChangeIsHidden = value; this.OnPropertyChanged("CanChangeIsHidden"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the worksheet can be changed.
        /// </summary>
        /// <value>True if the worksheet can be changed; otherwise, false.</value>
        public bool CanChangeWorksheet
        {
            get { return this._CanChangeWorksheet; }
            set { if (this._CanChangeWorksheet == value) return; this._CanChangeWorksheet = value; this.OnPropertyChanged("CanChangeWorksheet"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hidden.
        /// </summary>
        /// <value>True if [is hidden]; otherwise, false.</value>
        public bool IsHidden
        {
            // IsHidden is backed by _ProductIsHidden, and its notice uses the property name
            // "IsHidden", not the field name; bindings must use the property name.
            get { return this._ProductIsHidden; }
            set { if (this._ProductIsHidden == value) return; this._ProductIsHidden = value; this.OnPropertyChanged("IsHidden"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is validation required.
        /// </summary>
        /// <value>True if [this should is validation required]; otherwise, false.</value>
        public bool IsValidationRequired
        {
            get { return this._IsValidationRequired; }
            set { if (this._IsValidationRequired == value) return; this._IsValidationRequired = value; this.OnPropertyChanged("IsValidationRequired"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is upgrade.
        /// </summary>
        /// <value>True if [this should is upgrade]; otherwise, false.</value>
        public bool IsUpgrade
        {
            get { return this._IsUpgrade; }
            set { if (this._IsUpgrade == value) return; this._IsUpgrade = value; this.OnPropertyChanged("IsUpgrade"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is associate.
        /// </summary>
        /// <value>True if [is associate]; otherwise, false.</value>
        public bool IsAssociate
        {
            get { return this._IsAssociate; }
            set { if (this._IsAssociate == value) return; this._IsAssociate = value; this.OnPropertyChanged("IsAssociate"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is national associate.
        /// </summary>
        /// <value>True if [is national associate]; otherwise, false.</value>
        public bool IsNationalAssociate
        {
            get { return this._IsNationalAssociate; }
            set { if (this._IsNationalAssociate == value) return; this._IsNationalAssociate = value; this.OnPropertyChanged("IsNationalAssociate"); }
        }

        /// <summary>
        /// Gets or sets the dues work sheet category.
        /// </summary>
        /// <value>The dues work sheet category.</value>
        public string DuesWorkSheetCategory
        {
            get { return this._DuesWorkSheetCategory; }
            // The category is kept as a plain string and is not checked against
            // WorkSheetCategories, so it may hold a value that is not in the lookup list.
            set { if (string.Equals(this._DuesWorkSheetCategory, value)) return; this._DuesWorkSheetCategory = value; this.OnPropertyChanged("DuesWorkSheetCategory"); }
        }

        /// <summary>
        /// Gets or sets the type of the age category.
        /// </summary>
        /// <value>The type of the age category.</value>
        public string AgeCategory
        {
            get { return this._AgeCategory; }
            // The category is not checked against AgeCategoryList either.
            set { if (string.Equals(this._AgeCategory, value)) return; this._AgeCategory = value; this.OnPropertyChanged("AgeCategory"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is includes local.
        /// </summary>
        /// <value>True if [is includes local]; otherwise, false.</value>
        public bool IncludesLocal
        {

            get { return this._IncludesLocal; }
            // The Includes flags are not tied to the dues amounts; clearing one leaves that
            // level's dues in TotalDues.
            set { if (this._IncludesLocal == value) return; this._IncludesLocal = value; this.OnPropertyChanged("IncludesLocal"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is includes state.
        /// </summary>
        /// <value>True if [is includes state]; otherwise, false.</value>
        public bool IncludesState
        {
            get { return this._IncludesState; }
            set { if (this._IncludesState == value) return; this._IncludesState = value; this.OnPropertyChanged("IncludesState"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is includes national.
        /// </summary>
        /// <value>True if [is includes national]; otherwise, false.</value>
        public bool IncludesNational
        {
            get { return this._IncludesNational; }
            set { if (this._IncludesNational == value) return; this._IncludesNational = value; this.OnPropertyChanged("IncludesNational"); }
        }

        /// <summary>
        /// Gets or sets the local collected from.
        /// </summary>
        /// <value>The Local collected from.</value>
        public string LocalCollectedFrom
        {
            get { return this._LocalCollectedFrom; }
            // The CollectedFrom strings are stored as given; null and empty are different values
            // here too.
            set { if (string.Equals(this._LocalCollectedFrom, value)) return; this._LocalCollectedFrom = value; this.OnPropertyChanged("LocalCollectedFrom"); }
        }

        /// <summary>
        /// Gets or sets the state collected from.
        /// </summary>
        /// <value>The State collected from.</value>
        public string StateCollectedFrom
        {
            get { return this._StateCollectedFrom; }
            set { if (string.Equals(this._StateCollectedFrom, value)) return; this._StateCollectedFrom = value; this.OnPropertyChanged("StateCollectedFrom"); }
        }

        /// <summary>
        /// Gets or sets the national collected from.
        /// </summary>
        /// <value>The National collected from.</value>
        public string NationalCollectedFrom
        {
            get { return this._NationalCollectedFrom; }
            set { if (string.Equals(this._NationalCollectedFrom, value)) return; this._NationalCollectedFrom = value; this.OnPropertyChanged("NationalCollectedFrom"); }
        }
    }
}
