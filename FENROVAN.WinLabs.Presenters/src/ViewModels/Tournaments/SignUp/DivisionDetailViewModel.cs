/*
 * Holds the editable state of one tournament division for a sign-up screen: its identity, type and
 * choice number, age, average and gender limits, eligibility, handicap settings, prize fund
 * amounts, fees and fee totals. Nearly every property follows one pattern: a private backing
 * field, a getter that returns it, and a setter that compares old and new values, stores the new
 * one and raises a change notice under the property's own name through OnPropertyChanged from
 * BaseViewModel. The handicap percentage is the one case where two properties share one field. It
 * is stored as a fraction and edited as percent text, so setting the text raises notices for both
 * properties. The class computes nothing else itself; totals and summary strings are only stored
 * as they are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
	/// <summary>
	/// Screen model for one division of a tournament sign-up. Each property setter returns early
	/// when the new value equals the current one, so the bound screen gets a change notice only for
	/// real changes.
	/// </summary>
	public class DivisionDetailViewModel : BaseViewModel
	{
		#region [===============PRIVATE DECLARATION==============]
		/// <summary>
		/// Held as a fraction, not a percent: 0.8 here means 80%. It is written only through
		/// DisplayHandicapPercentage.
		/// </summary>
		private float? _handicapPercentage = null;
		/// <summary>
		/// Backing field for ShowLinageFee, declared here rather than beside its property. It
		/// starts false, so the first assignment of false raises no notice.
		/// </summary>
		private bool _showLinageFee = false;
		#endregion

		#region [===============PUBLIC DECLARATION==============]
		/// <summary>
		/// Only ListOfDivisions gets a value here; HandicapMethod_List and SelectedDivision stay
		/// null until someone assigns them.
		/// </summary>
		public DivisionDetailViewModel()
		{
			// Starts as an empty list so that bindings and loops never meet null before a real
			// list is assigned.
			this.ListOfDivisions = new List<TrnDivision>();
		}
		
		/// <summary>
		/// Starts at 0, so assigning 0 to a new model raises no notice, while assigning 5 does.
		/// </summary>
		private long _id = 0;
		public long Id
		{
			get { return _id; }
			set
			{
				if (this._id == value) { return; }
				this._id = value;
				this.OnPropertyChanged("Id");
			}
		}
		/// <summary>
		/// Plain id value with the same compare-then-notify setter as Id.
		/// </summary>
		private long _trnEventId = 0;
		public long TrnEventId
		{
			get { return _trnEventId; }
			set
			{
				if (this._trnEventId == value) { return; }
				this._trnEventId = value;
				this.OnPropertyChanged("TrnEventId");
			}
		}
		#region [---------------Type Item------------------]
		private string _type = null;
		public string Type
		{
			get { return _type; }
			set
			{
				// Ordinal comparison, so a change in letter case alone still counts as a change
				// and raises a notice.
				if (String.Equals(this._type, value, StringComparison.Ordinal)) { return; }
				this._type = value;
				this.OnPropertyChanged("Type");
			}
		}
		/// <summary>
		/// IsHandicap and IsScratch are stored separately; neither setter clears the other, so both
		/// can be true at once unless the caller keeps them apart.
		/// </summary>
		private bool _isHandicap = false;
		public bool IsHandicap
		{
			get { return _isHandicap; }
			set
			{
				if (this._isHandicap == value) { return; }
				this._isHandicap = value;
				this.OnPropertyChanged("IsHandicap");
			}
		}
		private bool _isScratch = false;
		public bool IsScratch
		{
			get { return _isScratch; }
			set
			{
				if (this._isScratch == value) { return; }
				this._isScratch = value;
				this.OnPropertyChanged("IsScratch");
			}
		}
		#endregion
		#region [---------------Choice Number------------------]
		private short? _choiceNumber = null;
		/// <summary>
		/// Required makes an empty entry fail validation. The range upper bound is Int32.MaxValue,
		/// wider than short can hold.
		/// </summary>
		[Required()]
		[Range(0, Int32.MaxValue, ErrorMessage = "Please enter valid integer Number")]
		public short? ChoiceNumber
		{
			get { return _choiceNumber; }
			set
			{
				// Nullable.Equals treats two nulls as equal but null and 0 as different, so
				// clearing a stored 0 to null still raises a notice.
				if (Nullable.Equals(this._choiceNumber, value)) { return; }
				this._choiceNumber = value;
				this.OnPropertyChanged("ChoiceNumber");
			}
		}
		#endregion
		#region [---------------Handicap Method------------------]
		private string _divisionName = null;
		/// <summary>
		/// With its default settings Required rejects null, empty and whitespace-only text, so a
		/// blank division name fails validation.
		/// </summary>
		[Required()]
		public string DivisionName
		{
			get { return _divisionName; }
			set
			{
				if (String.Equals(this._divisionName, value, StringComparison.Ordinal)) { return; }
				this._divisionName = value;
				this.OnPropertyChanged("DivisionName");
			}
		}
		/// <summary>
		/// Free text with no validation attribute; its values are not checked against
		/// HandicapMethod_List.
		/// </summary>
		private string _handicapMethod = null;
		public string HandicapMethod
		{
			get { return _handicapMethod; }
			set
			{
				if (String.Equals(this._handicapMethod, value, StringComparison.Ordinal)) { return; }
				this._handicapMethod = value;
				this.OnPropertyChanged("HandicapMethod");
			}
		}
		#endregion
		#region [---------------Age LImit------------------]
		private short? _minimumAge = null;
		/// <summary>
		/// Only the lower bound of zero can reject anything here. No check ties the minimum to the
		/// maximum, so a minimum above the maximum passes validation.
		/// </summary>
		[Range(0, Int32.MaxValue, ErrorMessage = "Please enter valid integer Number")]
		public short? MinimumAge
		{
			get { return _minimumAge; }
			set
			{
				if (Nullable.Equals(this._minimumAge, value)) { return; }
				this._minimumAge = value;
				this.OnPropertyChanged("MinimumAge");
			}
		}
		/// <summary>
		/// Same range rule as MinimumAge: null passes, and a negative value is the only rejection.
		/// </summary>
		private short? _maximumAge = null;
		[Range(0, Int32.MaxValue, ErrorMessage = "Please enter valid integer Number")]
		public short? MaximumAge
		{
			get { return _maximumAge; }
			set
			{
				if (Nullable.Equals(this._maximumAge, value)) { return; }
				this._maximumAge = value;
				this.OnPropertyChanged("MaximumAge");
			}
		}
		private short? _minimumEnteringAvg = null;
		/// <summary>
		/// A null average passes, because Range does not apply to a missing value.
		/// </summary>
		[Range(0, Int32.MaxValue, ErrorMessage = "Please enter valid integer Number")]
		public short? MinimumEnteringAvg
		{
			get { return _minimumEnteringAvg; }
			set
			{
				if (Nullable.Equals(this._minimumEnteringAvg, value)) { return; }
				this._minimumEnteringAvg = value;
				this.OnPropertyChanged("MinimumEnteringAvg");
			}
		}
		/// <summary>
		/// Nothing here compares this bound with MinimumEnteringAvg, so the pair is only as
		/// consistent as the values the caller sets.
		/// </summary>
		private short? _maximumEnteringAvg = null;
		[Range(0, Int32.MaxValue, ErrorMessage = "Please enter valid integer Number")]
		public short? MaximumEnteringAvg
		{
			get { return _maximumEnteringAvg; }
			set
			{
				if (Nullable.Equals(this._maximumEnteringAvg, value)) { return; }
				this._maximumEnteringAvg = value;
				this.OnPropertyChanged("MaximumEnteringAvg");
			}
		}
		#endregion
		#region [---------------Required Gender------------------]
		/// <summary>
		/// The string and the four flags below are separate fields. Setting one does not update the
		/// others, so the caller has to keep RequiredGender and the flags in step.
		/// </summary>
		private string _requiredGender = null;
		public string RequiredGender
		{
			get { return _requiredGender; }
			set
			{
				if (String.Equals(this._requiredGender, value, StringComparison.Ordinal)) { return; }
				this._requiredGender = value;
				this.OnPropertyChanged("RequiredGender");
			}
		}
		private bool _isMale = false;
		public bool IsMale
		{
			get { return _isMale; }
			set
			{
				if (this._isMale == value) { return; }
				this._isMale = value;
				this.OnPropertyChanged("IsMale");
			}
		}
		private bool _isFemale = false;
		public bool IsFemale
		{
			get { return _isFemale; }
			set
			{
				if (this._isFemale == value) { return; }
				this._isFemale = value;
				this.OnPropertyChanged("IsFemale");
			}
		}
		private bool _isBothGenders = false;
		public bool IsBothGenders
		{
			get { return _isBothGenders; }
			set
			{
				if (this._isBothGenders == value) { return; }
				this._isBothGenders = value;
				this.OnPropertyChanged("IsBothGenders");
			}
		}
		private bool _isNoneGenders = false;
		public bool IsNoneGenders
		{
			get { return _isNoneGenders; }
			set
			{
				if (this._isNoneGenders == value) { return; }
				this._isNoneGenders = value;
				this.OnPropertyChanged("IsNoneGenders");
			}
		}
		#endregion
		#region [---------------Age Applies To------------------]
		/// <summary>
		/// Like RequiredGender, this string and the IsYoungest, IsOldest and IsTeam flags are set
		/// independently; no setter changes another.
		/// </summary>
		private string _ageAppliesTo = null;
		public string AgeAppliesTo
		{
			get { return _ageAppliesTo; }
			set
			{
				if (String.Equals(this._ageAppliesTo, value, StringComparison.Ordinal)) { return; }
				this._ageAppliesTo = value;
				this.OnPropertyChanged("AgeAppliesTo");
			}
		}
		private bool _isYoungest = false;
		public bool IsYoungest
		{
			get { return _isYoungest; }
			set
			{
				if (this._isYoungest == value) { return; }
				this._isYoungest = value;
				this.OnPropertyChanged("IsYoungest");
			}
		}
		private bool _isOldest = false;
		public bool IsOldest
		{
			get { return _isOldest; }
			set
			{
				if (this._isOldest == value) { return; }
				this._isOldest = value;
				this.OnPropertyChanged("IsOldest");
			}
		}
		private bool _isTeam = false;
		public bool IsTeam
		{
			get { return _isTeam; }
			set
			{
				if (this._isTeam == value) { return; }
				this._isTeam = value;
				this.OnPropertyChanged("IsTeam");
			}
		}
		#endregion
		#region [---------------Eligiblity Requirements------------------]
		/// <summary>
		/// IsAutomatically and IsManually are independent flags; nothing here stops both being true
		/// or both false.
		/// </summary>
		private bool _isAutomatically = false;
		public bool IsAutomatically
		{
			get { return _isAutomatically; }
			set
			{
				if (this._isAutomatically == value) { return; }
				this._isAutomatically = value;
				this.OnPropertyChanged("IsAutomatically");
			}
		}
		private bool _isManually = false;
		public bool IsManually
		{
			get { return _isManually; }
			set
			{
				if (this._isManually == value) { return; }
				this._isManually = value;
				this.OnPropertyChanged("IsManually");
			}
		}
		/// <summary>
		/// Free text with ordinal comparison, so adding or removing a single trailing space counts
		/// as a change.
		/// </summary>
		private string _otherEligibilityRequirements = null;
		public string OtherEligibilityRequirements
		{
			get { return _otherEligibilityRequirements; }
			set
			{
				if (String.Equals(this._otherEligibilityRequirements, value, StringComparison.Ordinal)) { return; }
				this._otherEligibilityRequirements = value;
				this.OnPropertyChanged("OtherEligibilityRequirements");
			}
		}
		#endregion
		#region [---------------Handicap Info------------------]
		/// <summary>
		/// No Range attribute, so any short value, negative included, is accepted.
		/// </summary>
		private short? _handicapBaseAverage = null;
		public short? HandicapBaseAverage
		{
			get { return _handicapBaseAverage; }
			set
			{
				if (Nullable.Equals(this._handicapBaseAverage, value)) { return; }
				this._handicapBaseAverage = value;
				this.OnPropertyChanged("HandicapBaseAverage");
			}
		}
		/// <summary>
		/// Read-only fraction view. Its change notice is raised by DisplayHandicapPercentage, so a
		/// screen bound to it is told when the display text is edited.
		/// </summary>
		public float? HandicapPercentage { get { return this._handicapPercentage; } }
		/// <summary>
		/// Shows the stored fraction as a whole percent and turns typed text back into a fraction.
		/// A missing value shows as "0%", because GetValueOrDefault yields 0.
		/// </summary>
		public string DisplayHandicapPercentage
		{
			// The "0%" format multiplies by 100 and rounds, so 0.8 shows as "80%" and 0.125 shows
			// as "13%".
			get { return this._handicapPercentage.GetValueOrDefault().ToString("0%"); }
			// This setter has no equality check. Assigning the same text again still raises both
			// notices.
			set
			{
				var trimmed = value;
				// The percent sign is stripped first, so "80%" and "80" are read the same way.
				if (!String.IsNullOrEmpty(trimmed)) {
					// Replace removes every percent sign, not only a trailing one, so "8%5" is
					// read as 85.
					trimmed = trimmed.Replace("%", String.Empty);
				}
				// Empty text, or text holding only "%", clears the value to null rather than
				// setting it to zero.
				if (String.IsNullOrEmpty(trimmed))
				{
					this._handicapPercentage = null;
					// HandicapPercentage has no setter of its own, so its notice has to be raised
					// here along with the display text's notice.
					this.OnPropertyChanged("HandicapPercentage"); this.OnPropertyChanged("DisplayHandicapPercentage");
					return;
				}
				int intPct;
				// Whole numbers are tried first and divided as decimal, so 85 becomes exactly 0.85
				// before the cast to float.
				if (int.TryParse(trimmed, out intPct))
				{
					// No range is applied: "150" becomes 1.5 and "-5" becomes -0.05. int.TryParse
					// also accepts surrounding spaces, so " 80 " becomes 0.8.
					this._handicapPercentage = (float)(intPct / (decimal)100.0);
					this.OnPropertyChanged("HandicapPercentage"); this.OnPropertyChanged("DisplayHandicapPercentage");
					return;
				}
				double dblPct;
				// A fallback for text with a fraction part: "87.5" becomes 0.875. Text that
				// matches neither parse leaves the old value untouched and raises no error.
				if (Double.TryParse(trimmed, out dblPct))
				{
					// The cast binds to dblPct before the division, so the division is done in
					// float. Double.TryParse is called without a culture, so the decimal separator
					// follows the current culture. The getter rounds to a whole percent, so typing
					// "87.4" stores 0.874 but shows "87%".
					this._handicapPercentage = (float)dblPct / 100;
					this.OnPropertyChanged("HandicapPercentage"); this.OnPropertyChanged("DisplayHandicapPercentage");
					return;
				}
			}
		}
		/// <summary>
		/// Stored as typed, with no attribute and no link to HandicapPercentage or
		/// HandicapBaseAverage.
		/// </summary>
		private short? _maxHandicapAllowed = null;
		public short? MaxHandicapAllowed
		{
			get { return _maxHandicapAllowed; }
			set
			{
				if (Nullable.Equals(this._maxHandicapAllowed, value)) { return; }
				this._maxHandicapAllowed = value;
				this.OnPropertyChanged("MaxHandicapAllowed");
			}
		}
		#endregion
		#region [---------------Prize Fund Size-----------------]
		/// <summary>
		/// Nullable.Equals on float compares exact values, so 10 and 10.0001 count as different and
		/// raise a notice.
		/// </summary>
		private float? _cashFromSponsors = null;
		public float? CashFromSponsors
		{
			get { return _cashFromSponsors; }
			set
			{
				if (Nullable.Equals(this._cashFromSponsors, value)) { return; }
				this._cashFromSponsors = value;
				this.OnPropertyChanged("CashFromSponsors");
			}
		}
		private float? _cashForSpecialPrizes = null;
		public float? CashForSpecialPrizes
		{
			get { return _cashForSpecialPrizes; }
			set
			{
				if (Nullable.Equals(this._cashForSpecialPrizes, value)) { return; }
				this._cashForSpecialPrizes = value;
				this.OnPropertyChanged("CashForSpecialPrizes");
			}
		}
		/// <summary>
		/// The flag and CashForLastPlaceTies are stored separately; clearing the flag leaves the
		/// amount as it was.
		/// </summary>
		private bool _addCashForLastPlaceTies = false;
		public bool AddCashForLastPlaceTies
		{
			get { return _addCashForLastPlaceTies; }
			set
			{
				if (this._addCashForLastPlaceTies == value) { return; }
				this._addCashForLastPlaceTies = value;
				this.OnPropertyChanged("AddCashForLastPlaceTies");
			}
		}
		private float? _cashForLastPlaceTies = null;
		public float? CashForLastPlaceTies
		{
			get { return _cashForLastPlaceTies; }
			set
			{
				if (Nullable.Equals(this._cashForLastPlaceTies, value)) { return; }
				this._cashForLastPlaceTies = value;
				this.OnPropertyChanged("CashForLastPlaceTies");
			}
		}
		/// <summary>
		/// A short, unlike the float cash amounts around it, so only whole numbers can be held.
		/// </summary>
		private short? _payoutRatio = null;
		public short? PayoutRatio
		{
			get { return _payoutRatio; }
			set
			{
				if (Nullable.Equals(this._payoutRatio, value)) { return; }
				this._payoutRatio = value;
				this.OnPropertyChanged("PayoutRatio");
			}
		}
		private float? _firstPlaceCash = null;
		public float? FirstPlaceCash
		{
			get { return _firstPlaceCash; }
			set
			{
				if (Nullable.Equals(this._firstPlaceCash, value)) { return; }
				this._firstPlaceCash = value;
				this.OnPropertyChanged("FirstPlaceCash");
			}
		}
		private float? _secondPlaceCash = null;
		public float? SecondPlaceCash
		{
			get { return _secondPlaceCash; }
			set
			{
				if (Nullable.Equals(this._secondPlaceCash, value)) { return; }
				this._secondPlaceCash = value;
				this.OnPropertyChanged("SecondPlaceCash");
			}
		}
		private float? _lastPlaceCash = null;
		public float? LastPlaceCash
		{
			get { return _lastPlaceCash; }
			set
			{
				if (Nullable.Equals(this._lastPlaceCash, value)) { return; }
				this._lastPlaceCash = value;
				this.OnPropertyChanged("LastPlaceCash");
			}
		}
		/// <summary>
		/// Stored like the other cash amounts; nothing in this class derives it from the fund or
		/// fee values.
		/// </summary>
		private float? _overlay = null;
		public float? Overlay
		{
			get { return _overlay; }
			set
			{
				if (Nullable.Equals(this._overlay, value)) { return; }
				this._overlay = value;
				this.OnPropertyChanged("Overlay");
			}
		}
		#endregion
		#region [---------------Expected-----------------]
		/// <summary>
		/// Non-nullable with a default of 0, so "not entered" cannot be told apart from zero teams.
		/// </summary>
		private int _expectedTeams = 0;
		public int ExpectedTeams
		{
			get { return _expectedTeams; }
			set
			{
				if (this._expectedTeams == value) { return; }
				this._expectedTeams = value;
				this.OnPropertyChanged("ExpectedTeams");
			}
		}
		#endregion
		#region [---------------Tournament Fee-----------------]
		/// <summary>
		/// Nullable, unlike the fee totals further down, so an unset fee stays null rather than 0.
		/// </summary>
		private float? _expenseFee = null;
		public float? ExpenseFee
		{
			get { return _expenseFee; }
			set
			{
				if (Nullable.Equals(this._expenseFee, value)) { return; }
				this._expenseFee = value;
				this.OnPropertyChanged("ExpenseFee");
			}
		}
		private float? _prizeFee = null;
		public float? PrizeFee
		{
			get { return _prizeFee; }
			set
			{
				if (Nullable.Equals(this._prizeFee, value)) { return; }
				this._prizeFee = value;
				this.OnPropertyChanged("PrizeFee");
			}
		}
		/// <summary>
		/// Independent of ExpenseFee and PrizeFee; setting it false does not clear them.
		/// </summary>
		private bool _feeRequired = false;
		public bool FeeRequired
		{
			get { return _feeRequired; }
			set
			{
				if (this._feeRequired == value) { return; }
				this._feeRequired = value;
				this.OnPropertyChanged("FeeRequired");
			}
		}
		/// <summary>
		/// Same compare-then-notify pattern as the others, using the field declared at the top of
		/// the class.
		/// </summary>
		public bool ShowLinageFee { get { return _showLinageFee; } set {
				if(this._showLinageFee == value){ return;}
				this._showLinageFee = value;
				this.OnPropertyChanged("ShowLinageFee");
			}
		}
		private string _prizeFundType = null;
		public string PrizeFundType
		{
			get { return _prizeFundType; }
			set
			{
				if (String.Equals(this._prizeFundType, value, StringComparison.Ordinal)) { return; }
				this._prizeFundType = value;
				this.OnPropertyChanged("PrizeFundType");
			}
		}
		/// <summary>
		/// Kept whatever PrizeFundType holds; nothing here uses the type to choose between this
		/// value and the other fund amounts.
		/// </summary>
		private float? _manualPrizeFundSize = null;
		public float? ManualPrizeFundSize
		{
			get { return _manualPrizeFundSize; }
			set
			{
				if (Nullable.Equals(this._manualPrizeFundSize, value)) { return; }
				this._manualPrizeFundSize = value;
				this.OnPropertyChanged("ManualPrizeFundSize");
			}
		}
		#endregion
		#region Collections
		/// <summary>
		/// Null can be assigned, which replaces the empty list from the constructor, so code
		/// reading this property after such an assignment has to handle null.
		/// </summary>
		private List<TrnDivision> _listOfDivisions = null;
		public List<TrnDivision> ListOfDivisions
		{
			get { return _listOfDivisions; }
			set
			{
				// Compared by reference, so assigning a new list with the same items still raises
				// a notice.
				if (this._listOfDivisions == value) { return; }
				this._listOfDivisions = value;
				this.OnPropertyChanged("ListOfDivisions");
			}
		}
		private TrnDivision _selectedDivision = null;
		public TrnDivision SelectedDivision
		{
			get { return _selectedDivision;}
			set {
				// The casts to object force a reference comparison, so an equality override on
				// TrnDivision cannot suppress the notice.
				if ((object)_selectedDivision == (object)value){ return; }
				_selectedDivision = value;
				this.OnPropertyChanged("SelectedDivision");
			}
		}
		/// <summary>
		/// Held apart from SelectedDivision: setting either one leaves the other unchanged, so the
		/// caller has to keep the id and the object in step.
		/// </summary>
		private long _selectedDivisionId = 0;
		public long SelectedDivisionId
		{
			get { return _selectedDivisionId; }
			set
			{
				if (this._selectedDivisionId == value) { return; }
				this._selectedDivisionId = value;
				this.OnPropertyChanged("SelectedDivisionId");
			}
		}

		/// <summary>
		/// Starts null, unlike ListOfDivisions. The notice name keeps the underscore, so bindings
		/// must use "HandicapMethod_List".
		/// </summary>
		private List<SimpleLookup> _handicapMethodList = null;
		public List<SimpleLookup> HandicapMethod_List
		{
			get { return _handicapMethodList; }
			set
			{
				if (this._handicapMethodList == value) { return; }
				this._handicapMethodList = value;
				this.OnPropertyChanged("HandicapMethod_List");
			}
		}

		#endregion

		#endregion

		#region Fee Summary
		/// <summary>
		/// Plain float compared with ==. The fee summary values below are stored as set; the class
		/// itself computes none of them.
		/// </summary>
		private float _requiredFeePerPerson = 0;
		public float RequiredFeePerPerson
		{
			get { return _requiredFeePerPerson; }
			set
			{
				if (this._requiredFeePerPerson == value) { return; }
				this._requiredFeePerPerson = value;
				this.OnPropertyChanged("RequiredFeePerPerson");
			}
		}
		private float _requiredFeePerTeam = 0;
		public float RequiredFeePerTeam
		{
			get { return _requiredFeePerTeam; }
			set
			{
				if (this._requiredFeePerTeam == value) { return; }
				this._requiredFeePerTeam = value;
				this.OnPropertyChanged("RequiredFeePerTeam");
			}
		}
		/// <summary>
		/// Plain auto-property with no change notice: the screen sees a new value only when it
		/// reads the property again.
		/// </summary>
		public string EntryFeeSummary { get; set; }

		/// <summary>
		/// The notice name matches this lower-case property name exactly; a binding path written
		/// with a capital D would not get the notice.
		/// </summary>
		private int _divisionTeamCount = 0;
		public int divisionTeamCount
		{
			get { return _divisionTeamCount; }
			set
			{
				if (this._divisionTeamCount == value) { return; }
				this._divisionTeamCount = value;
				this.OnPropertyChanged("divisionTeamCount");
			}
		}
		/// <summary>
		/// Stored as set, with no link to PrizeFee or ExpectedTeams inside this class.
		/// </summary>
		private float _prizeFeePerTeam = 0;
		public float PrizeFeePerTeam
		{
			get { return _prizeFeePerTeam; }
			set
			{
				if (this._prizeFeePerTeam == value) { return; }
				this._prizeFeePerTeam = value;
				this.OnPropertyChanged("PrizeFeePerTeam");
			}
		}
		/// <summary>
		/// Non-nullable total that starts at 0; it is not recomputed when the fees or team counts
		/// change.
		/// </summary>
		private float _totalCashFromEntryFees = 0;
		public float TotalCashFromEntryFees
		{
			get { return _totalCashFromEntryFees; }
			set
			{
				if (this._totalCashFromEntryFees == value) { return; }
				this._totalCashFromEntryFees = value;
				this.OnPropertyChanged("TotalCashFromEntryFees");
			}
		}
		/// <summary>
		/// Like EntryFeeSummary, setting this raises no change notice.
		/// </summary>
		public string PrizeFeeSummary { get; set; }
		/// <summary>
		/// Starts false. Like every other flag here, it changes only when it is assigned.
		/// </summary>
		private bool _isEnabled = false;
		public bool IsEnabled
		{
			get { return _isEnabled; }
			set
			{
				if (this._isEnabled == value) { return; }
				this._isEnabled = value;
				this.OnPropertyChanged("IsEnabled");
			}
		}
		#endregion
	}
}
