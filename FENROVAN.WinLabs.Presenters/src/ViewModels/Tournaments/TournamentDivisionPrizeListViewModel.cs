#region Header

// System

using System;
using System.Collections.Generic;

using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLabs.Presenters.Tournaments;

#endregion Header

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    /// <summary>
    /// Holds one tournament division's eligibility, handicap, fee and prize settings, plus the
    /// prize list and cash totals shown beside them. Every property follows one pattern. The getter
    /// returns its backing field. The setter returns early when the new value equals the stored
    /// one; otherwise it stores the value and calls the inherited OnPropertyChanged with the
    /// property's own name as a string. No property reads or writes another, so the totals and
    /// flags hold whatever was last assigned, and whoever sets them must keep them consistent.
    /// </summary>
    public class TournamentDivisionPrizeListViewModel : BaseViewModel
    {
        private long _id;
        private long _trnEventId;
        private string _type;
        private int _choiceNumber;
        private string _name;
        private int _minimumAge;
        private int _maximumAge;
        private int _minimumEnteringAvg;
        private int _maximumEnteringAvg;
        private string _requiredGender;
        private string _otherEligibilityRequirements;
        private int _handicapBaseAverage;
        /// <summary>
        /// Nullable, so that "no percentage set" can be told apart from a percentage of zero. This
        /// field starts as null, while the other numeric fields start at zero.
        /// </summary>
        private float? _handicapPercentage;
        private int _maxHandicapAllowed;
        private float _cashFromSponsors;
        private float _cashForSpecialPrizes;
        private bool _addCashForLastPlaceTies;
        private float _cashForLastPlaceTies;
        private int _payoutRatio;
        private float _firstPlaceCash;
        private float _secondPlaceCash;
        private float _lastPlaceCash;
        private float _overlay;
        private int _expectedTeams;
        private float _expenseFee;
        private float _prizeFee;
        private bool _feeRequired;
        private bool _showLinageFee;
        private string _prizeFundType;
        private float _manualPrizeFundSize;
        private string _ageAppliesTo;
        /// <summary>
        /// Backs ListOfPrizes. The constructor fills it with an empty list, so it is not null on a
        /// new instance unless a caller later assigns null.
        /// </summary>
        private List<TrnDivisionPrize> _listofPrizes;
        private TrnDivisionPrize _selectedDivisionPrize;
        private long _selectedPrizeId;
        private int _divisionTeamCount;
        private float _prizeFeePerTeam;
        private float _totalCashFromEntryFees;
        /// <summary>
        /// Backs TotalCashToDistribute despite the field's spelling. Only that property's getter
        /// and setter touch it.
        /// </summary>
        private float _totalCashToDisribute;
        private float _lessCashAlreadyInPrizeList;
        private float _equalsCashRemaining;
        private bool _useEstimate;
        private bool _isPayOutRatio;
        private int _numberOFPlacesPaid;
        private bool _isPlacesPaid;
        /// <summary>
        /// Held as a double, unlike the float cash fields. Assigning a float to it widens without
        /// loss, but reading it back into a float needs an explicit cast.
        /// </summary>
        private double _suggestedValue;
        private string _errorMessage;
        private string _badField;
        private bool _isError;
        /// <summary>
        /// Only the prize list gets a starting value. Strings stay null, bools false,
        /// HandicapPercentage null and SelectedDivisionPrize null until assigned.
        /// </summary>
        public TournamentDivisionPrizeListViewModel()
        {
            // Assigning through the property rather than the field means the setter compares null
            // with a new list. It therefore stores the list and calls
            // OnPropertyChanged("ListOfPrizes") once during construction.
            ListOfPrizes = new List<TrnDivisionPrize>();

        }
        public long Id
        {
            get { return _id; }
            set
            {
                // This guard appears in every setter. Assigning the value already held, for
                // example setting Id to 5 when it is 5, stores nothing and calls nothing.
                if (_id == value)
                    return;
                _id = value;
                // The name string is not checked by the compiler, so renaming the property means
                // updating this string by hand.
                OnPropertyChanged("Id");
            }
        }
        public long TrnEventId
        {
            get { return _trnEventId; }
            set
            {
                if (_trnEventId == value)
                    return;
                _trnEventId = value;
                OnPropertyChanged("TrnEventId");
            }
        }
        public string Type
        {
            get { return _type; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free. Changing "A" to "a"
                // counts as a change, and null and the empty string are different values, while
                // null to null is not a change.
                if (string.Equals(_type, value, StringComparison.Ordinal))
                    return;
                _type = value;
                OnPropertyChanged("Type");
            }
        }
        public int ChoiceNumber
        {
            get { return _choiceNumber; }
            set
            {
                if (_choiceNumber == value)
                    return;
                _choiceNumber = value;
                OnPropertyChanged("ChoiceNumber");
            }
        }
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }
        /// <summary>
        /// The setter enforces no range. MinimumAge may be stored above MaximumAge or as a negative
        /// number, and neither age property adjusts the other.
        /// </summary>
        public int MinimumAge
        {
            get { return _minimumAge; }
            set
            {
                if (_minimumAge == value)
                    return;
                _minimumAge = value;
                OnPropertyChanged("MinimumAge");
            }
        }
        public int MaximumAge
        {
            get { return _maximumAge; }
            set
            {
                if (_maximumAge == value)
                    return;
                _maximumAge = value;
                OnPropertyChanged("MaximumAge");
            }
        }
        /// <summary>
        /// As with the ages, the minimum and maximum entering averages are set independently, with
        /// no ordering check between them.
        /// </summary>
        public int MinimumEnteringAvg
        {
            get { return _minimumEnteringAvg; }
            set
            {
                if (_minimumEnteringAvg == value)
                    return;
                _minimumEnteringAvg = value;
                OnPropertyChanged("MinimumEnteringAvg");
            }
        }
        public int MaximumEnteringAvg
        {
            get { return _maximumEnteringAvg; }
            set
            {
                if (_maximumEnteringAvg == value)
                    return;
                _maximumEnteringAvg = value;
                OnPropertyChanged("MaximumEnteringAvg");
            }
        }
        public string RequiredGender
        {
            get { return _requiredGender; }
            set
            {
                if (string.Equals(_requiredGender, value, StringComparison.Ordinal))
                    return;
                _requiredGender = value;
                OnPropertyChanged("RequiredGender");
            }
        }
        public string OtherEligibilityRequirements
        {
            get { return _otherEligibilityRequirements; }
            set
            {
                if (string.Equals(_otherEligibilityRequirements, value, StringComparison.Ordinal))
                    return;
                _otherEligibilityRequirements = value;
                OnPropertyChanged("OtherEligibilityRequirements");
            }
        }
        public int HandicapBaseAverage
        {
            get { return _handicapBaseAverage; }
            set
            {
                if (_handicapBaseAverage == value)
                    return;
                _handicapBaseAverage = value;
                OnPropertyChanged("HandicapBaseAverage");
            }
        }
        public float? HandicapPercentage
        {
            get { return _handicapPercentage; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null as different from any number.
                // Going from null to 0 calls OnPropertyChanged once, and going from 0 back to null
                // calls it again.
                if (Nullable.Equals(_handicapPercentage, value))
                    return;
                _handicapPercentage = value;
                OnPropertyChanged("HandicapPercentage");
            }
        }
        public int MaxHandicapAllowed
        {
            get { return _maxHandicapAllowed; }
            set
            {
                if (_maxHandicapAllowed == value)
                    return;
                _maxHandicapAllowed = value;
                OnPropertyChanged("MaxHandicapAllowed");
            }
        }
        public float CashFromSponsors
        {
            get { return _cashFromSponsors; }
            set
            {
                // Floats compare exactly here. 0.0f and -0.0f are equal, so switching between them
                // calls nothing. NaN never equals itself, so assigning NaN calls OnPropertyChanged
                // every time, even when NaN is already stored. The same holds for every float
                // setter in this class.
                if (_cashFromSponsors == value)
                    return;
                _cashFromSponsors = value;
                OnPropertyChanged("CashFromSponsors");
            }
        }
        public float CashForSpecialPrizes
        {
            get { return _cashForSpecialPrizes; }
            set
            {
                if (_cashForSpecialPrizes == value)
                    return;
                _cashForSpecialPrizes = value;
                OnPropertyChanged("CashForSpecialPrizes");
            }
        }
        /// <summary>
        /// The flag and CashForLastPlaceTies are stored separately, so turning the flag off leaves
        /// the amount as it was.
        /// </summary>
        public bool AddCashForLastPlaceTies
        {
            get { return _addCashForLastPlaceTies; }
            set
            {
                if (_addCashForLastPlaceTies == value)
                    return;
                _addCashForLastPlaceTies = value;
                OnPropertyChanged("AddCashForLastPlaceTies");
            }
        }
        public float CashForLastPlaceTies
        {
            get { return _cashForLastPlaceTies; }
            set
            {
                if (_cashForLastPlaceTies == value)
                    return;
                _cashForLastPlaceTies = value;
                OnPropertyChanged("CashForLastPlaceTies");
            }
        }
        public int PayoutRatio
        {
            get { return _payoutRatio; }
            set
            {
                if (_payoutRatio == value)
                    return;
                _payoutRatio = value;
                OnPropertyChanged("PayoutRatio");
            }
        }
        public float FirstPlaceCash
        {
            get { return _firstPlaceCash; }
            set
            {
                if (_firstPlaceCash == value)
                    return;
                _firstPlaceCash = value;
                OnPropertyChanged("FirstPlaceCash");
            }
        }
        public float SecondPlaceCash
        {
            get { return _secondPlaceCash; }
            set
            {
                if (_secondPlaceCash == value)
                    return;
                _secondPlaceCash = value;
                OnPropertyChanged("SecondPlaceCash");
            }
        }
        public float LastPlaceCash
        {
            get { return _lastPlaceCash; }
            set
            {
                if (_lastPlaceCash == value)
                    return;
                _lastPlaceCash = value;
                OnPropertyChanged("LastPlaceCash");
            }
        }
        public float Overlay
        {
            get { return _overlay; }
            set
            {
                if (_overlay == value)
                    return;
                _overlay = value;
                OnPropertyChanged("Overlay");
            }
        }
        public int ExpectedTeams
        {
            get { return _expectedTeams; }
            set
            {
                if (_expectedTeams == value)
                    return;
                _expectedTeams = value;
                OnPropertyChanged("ExpectedTeams");
            }
        }
        public float ExpenseFee
        {
            get { return _expenseFee; }
            set
            {
                if (_expenseFee == value)
                    return;
                _expenseFee = value;
                OnPropertyChanged("ExpenseFee");
            }
        }
        public float PrizeFee
        {
            get { return _prizeFee; }
            set
            {
                if (_prizeFee == value)
                    return;
                _prizeFee = value;
                OnPropertyChanged("PrizeFee");
            }
        }
        public bool FeeRequired
        {
            get { return _feeRequired; }
            set
            {
                if (_feeRequired == value)
                    return;
                _feeRequired = value;
                OnPropertyChanged("FeeRequired");
            }
        }
        public bool ShowLinageFee
        {
            get { return _showLinageFee; }
            set
            {
                if (_showLinageFee == value)
                    return;
                _showLinageFee = value;
                OnPropertyChanged("ShowLinageFee");
            }
        }
        public string PrizeFundType
        {
            get { return _prizeFundType; }
            set
            {
                if (string.Equals(_prizeFundType, value, StringComparison.Ordinal))
                    return;
                _prizeFundType = value;
                OnPropertyChanged("PrizeFundType");
            }
        }
        public float ManualPrizeFundSize
        {
            get { return _manualPrizeFundSize; }
            set
            {
                if (_manualPrizeFundSize == value)
                    return;
                _manualPrizeFundSize = value;
                OnPropertyChanged("ManualPrizeFundSize");
            }
        }
        public string AgeAppliesTo
        {
            get { return _ageAppliesTo; }
            set
            {
                if (string.Equals(_ageAppliesTo, value, StringComparison.Ordinal))
                    return;
                _ageAppliesTo = value;
                OnPropertyChanged("AgeAppliesTo");
            }
        }
        public List<TrnDivisionPrize> ListOfPrizes
        {
            get { return _listofPrizes; }
            set
            {
                // Reference comparison. Assigning the same list instance does nothing, and adding
                // or removing items in the current list calls nothing either. Only assigning a
                // different list object reaches OnPropertyChanged("ListOfPrizes").
                if (_listofPrizes == value)
                    return;
                _listofPrizes = value;
                OnPropertyChanged("ListOfPrizes");
            }
        }
        /// <summary>
        /// Kept apart from SelectedPrizeId, and setting either one leaves the other unchanged.
        /// Nothing here checks that the selected prize is an element of ListOfPrizes.
        /// </summary>
        public TrnDivisionPrize SelectedDivisionPrize
        {
            get { return _selectedDivisionPrize; }
            set
            {
                // Uses ==. Unless TrnDivisionPrize defines its own operator, that is a reference
                // check, so a different object with equal contents still counts as a change.
                if (_selectedDivisionPrize == value)
                    return;
                _selectedDivisionPrize = value;
                OnPropertyChanged("SelectedDivisionPrize");
            }
        }
        public long SelectedPrizeId
        {
            get { return _selectedPrizeId; }
            set
            {
                if (_selectedPrizeId == value)
                    return;
                _selectedPrizeId = value;
                OnPropertyChanged("SelectedPrizeId");
            }
        }
        /// <summary>
        /// The lower-case name is used as it stands, both for the property and for the string
        /// passed to OnPropertyChanged.
        /// </summary>
        public int divisionTeamCount
        {
            get { return _divisionTeamCount; }
            set
            {
                if (_divisionTeamCount == value)
                    return;
                _divisionTeamCount = value;
                OnPropertyChanged("divisionTeamCount");
            }
        }
        public float PrizeFeePerTeam
        {
            get { return _prizeFeePerTeam; }
            set
            {
                if (_prizeFeePerTeam == value)
                    return;
                _prizeFeePerTeam = value;
                OnPropertyChanged("PrizeFeePerTeam");
            }
        }
        /// <summary>
        /// A plain stored value, not derived from PrizeFeePerTeam or divisionTeamCount. Changing
        /// either of those leaves this total as it was until a caller assigns it again.
        /// </summary>
        public float TotalCashFromEntryFees
        {
            get { return _totalCashFromEntryFees; }
            set
            {
                if (_totalCashFromEntryFees == value)
                    return;
                _totalCashFromEntryFees = value;
                OnPropertyChanged("TotalCashFromEntryFees");
            }
        }
        public float TotalCashToDistribute
        {
            get { return _totalCashToDisribute; }
            set
            {
                if (_totalCashToDisribute == value)
                    return;
                _totalCashToDisribute = value;
                OnPropertyChanged("TotalCashToDistribute");
            }
        }
        public float LessCashAlreadyInPrizeList
        {
            get { return _lessCashAlreadyInPrizeList; }
            set
            {
                if (_lessCashAlreadyInPrizeList == value)
                    return;
                _lessCashAlreadyInPrizeList = value;
                OnPropertyChanged("LessCashAlreadyInPrizeList");
            }
        }
        /// <summary>
        /// Also stored, not computed. Nothing here subtracts LessCashAlreadyInPrizeList from
        /// TotalCashToDistribute, so the three amounts agree only when the caller sets them
        /// together, for example 500, 300 and 200.
        /// </summary>
        public float EqualsCashRemaining
        {
            get { return _equalsCashRemaining; }
            set
            {
                if (_equalsCashRemaining == value)
                    return;
                _equalsCashRemaining = value;
                OnPropertyChanged("EqualsCashRemaining");
            }
        }
        public bool UseEstimate
        {
            get { return _useEstimate; }
            set
            {
                if (_useEstimate == value)
                    return;
                _useEstimate = value;
                OnPropertyChanged("UseEstimate");
            }
        }
        /// <summary>
        /// IsPayOutRatio and IsPlacesPaid are independent bools. Setting one true does not clear
        /// the other, so both can be true, or both false, at once.
        /// </summary>
        public bool IsPayOutRatio
        {
            get { return _isPayOutRatio; }
            set
            {
                if (_isPayOutRatio == value)
                    return;
                _isPayOutRatio = value;
                OnPropertyChanged("IsPayOutRatio");
            }
        }
        /// <summary>
        /// Stored with no bound, so zero and negative counts are accepted as given.
        /// </summary>
        public int NumberOFPlacesPaid
        {
            get { return _numberOFPlacesPaid; }
            set
            {
                if (_numberOFPlacesPaid == value)
                    return;
                _numberOFPlacesPaid = value;
                OnPropertyChanged("NumberOFPlacesPaid");
            }
        }
        public bool IsPlacesPaid
        {
            get { return _isPlacesPaid; }
            set
            {
                if (_isPlacesPaid == value)
                    return;
                _isPlacesPaid = value;
                OnPropertyChanged("IsPlacesPaid");
            }
        }
        public double suggestedValue
        {
            get { return _suggestedValue; }
            set
            {
                if (_suggestedValue == value)
                    return;
                _suggestedValue = value;
                OnPropertyChanged("suggestedValue");
            }
        }
        /// <summary>
        /// ErrorMessage, BadField and IsError change only when each is assigned. Setting a message
        /// does not set IsError, and clearing IsError leaves the message and field name in place.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (string.Equals(_errorMessage, value, StringComparison.Ordinal))
                    return;
                _errorMessage = value;
                OnPropertyChanged("ErrorMessage");
            }
        }
        public string BadField
        {
            get { return _badField; }
            set
            {
                if (string.Equals(_badField, value, StringComparison.Ordinal))
                    return;
                _badField = value;
                OnPropertyChanged("BadField");
            }
        }
        public bool IsError
        {
            get { return _isError; }
            set
            {
                if (_isError == value)
                    return;
                _isError = value;
                OnPropertyChanged("IsError");
            }
        }

    }

}
