/*
 * Holds one tournament division row as a change-tracked entity, with its event link, eligibility
 * limits, handicap settings, prize and fee amounts, and a few one-character codes. Every property
 * setter follows the same three steps in the same order. First it passes the property name with
 * the old and new value to TrackChange. Then it stores the value in the backing field. Last it
 * raises OnPropertyChangedWithoutTrack with the same name. Validation limits and the XmitChange
 * and TransmittalCode tags are attributes, so they take effect only where other code reads them;
 * the class itself has no logic beyond its setters.
 */
using System;
using FENROVAN.WinLABS.Entities.Attributes;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Base;


namespace FENROVAN.WinLABS.Entities
{
    //File Name:	TrnDivision.cs
    //
    //	Tournament Division
    //
    //	    Description	:	Tournament Division
    //	    Last Update	:	10/04/12
    //	    Data Entity 	:	TrnDivision
    //	    Data Source	:	Foxpro - TRNDIV
    //	    Created for Project	:	WinLABS
    //	    Solution	:	Entity Classes
    //	    Project	:	FENROVAN.WinLABS.Entities
    //	    Function Area	:	Major Entity

    public class TrnDivision : DatabaseEntity, IXmitChange
    {
    	#region Attributes

    	/// <summary>
    	/// Backing fields hold the raw values. Nullable ones start null, while the plain Int64,
    	/// bool and string ones start at 0, false or null until a setter runs. Writing a field
    	/// directly skips both TrackChange and the change notice.
    	/// </summary>
    	private Int64 _id;
		/// <summary>
		/// The parent event key is a plain Int64, so before it is set it reads 0 rather than null.
		/// </summary>
		private Int64 _trnEventId;
		private string _type;
		private Int16? _choiceNumber;
		private string _name;
		private Int16? _minimumAge;
		private Int16? _maximumAge;
		private Int16? _minimumEnteringAvg;
		private Int16? _maximumEnteringAvg;
		private string _requiredGender;
		private string _otherEligibilityRequirements;
		private Int16? _handicapBaseAverage;
		private Single? _handicapPercentage;
		private Int16? _maxHandicapAllowed;
		/// <summary>
		/// Backing field for XmitChangeFlag, the only property in this class with no XmitChange or
		/// TransmittalCode attribute.
		/// </summary>
		private Boolean _xmitChangeFlag;
		private Single? _cashFromSponsors;
		private Single? _cashForSpecialPrizes;
		private bool? _addCashForLastPlaceTies;
		private Single? _cashForLastPlaceTies;
		private Int16? _payoutRatio;
		private Single? _firstPlaceCash;
		private Single? _secondPlaceCash;
		private Single? _lastPlaceCash;
		private Single? _overlay;
		private int? _expectedTeams;
		private Single? _expenseFee;
		private Single? _prizeFee;
		private bool _feeRequired;
		private bool _showLinageFee;
		private string _prizeFundType;
		/// <summary>
		/// Declared as float? while its neighbours use Single?; both names refer to the same
		/// System.Single type.
		/// </summary>
		private float? _manualPrizeFundSize;
		private string _ageAppliesTo;
        #endregion

        #region Properties

	/// <summary>
	/// This Range spans every Int64, so any long passes it. In the message, {1} and {2} are filled
	/// with the minimum and maximum.
	/// </summary>
	[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1900", 15, 0, 1, 0, 1)]
        public override long Id
        {
            // Returns the backing field as it is, with no loading or conversion; every getter
            // below works the same way.
            get
            {
                return _id;
            }
            // TrackChange reads the current field as the old value, so it has to run before the
            // assignment. If the two lines were swapped, old and new would both equal value.
            set
            {
                //Track for changes
                TrackChange("Id", _id, value);
                _id = value;

                // Raised after the assignment, so a handler that reads Id sees the new value. The
                // name is a string literal that the compiler does not tie to the property, so
                // renaming the property means changing both literals in this setter.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// The last ForeignKey argument is false here, in line with the non-nullable Int64 type.
        /// The nullable keys in TrnEntryAcctTransaction pass true.
        /// </summary>
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1902", 15, 0, 2, 0, 2)]
        [ForeignKey("TrnDivision$TrnEventTrnDivision", "TrnDivision", "TrnEventId", "TrnEvent", "Id", false)]
        public Int64 TrnEventId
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
        /// StringLength(1) allows at most one character. Null passes StringLength, and an empty
        /// string has length 0, so it passes too.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1903", 0, 0, 3, 0, 3)]
        [StringLength(1,  ErrorMessage = "Max Length is 1")]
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

        /// <summary>
        /// For a nullable short, Range lets null through, and every non-null Int16 lies inside the
        /// range, so this check rejects no value.
        /// </summary>
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1904", 6, 0, 4, 0, 4)]
        public Int16? ChoiceNumber
        {
            get
            {
                return _choiceNumber;
            }
            // Old and new may both be null here. For example, clearing a choice of 3 passes 3 as
            // old and null as new to TrackChange.
            set
            {
                //Track for changes
                TrackChange("ChoiceNumber", _choiceNumber, value);
                _choiceNumber = value;

                OnPropertyChangedWithoutTrack("ChoiceNumber");
            }
        }

        /// <summary>
        /// Allows up to 50 characters. A 51-character name fails StringLength validation, but the
        /// setter still stores it, because the setter itself checks nothing.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1905", 0, 0, 5, 0, 5)]
        [StringLength(50,  ErrorMessage = "Max Length is 50")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                //Track for changes
                TrackChange("Name", _name, value);
                _name = value;

                OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// No attribute or setter ties MinimumAge to MaximumAge. A minimum of 20 with a maximum of
        /// 10 is stored without complaint.
        /// </summary>
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1906", 6, 0, 6, 0, 6)]
        public Int16? MinimumAge
        {
            get
            {
                return _minimumAge;
            }
            set
            {
                //Track for changes
                TrackChange("MinimumAge", _minimumAge, value);
                _minimumAge = value;

                OnPropertyChangedWithoutTrack("MinimumAge");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1907", 6, 0, 7, 0, 7)]
        public Int16? MaximumAge
        {
            get
            {
                return _maximumAge;
            }
            set
            {
                //Track for changes
                TrackChange("MaximumAge", _maximumAge, value);
                _maximumAge = value;

                OnPropertyChangedWithoutTrack("MaximumAge");
            }
        }

        /// <summary>
        /// Like the age pair, the entering-average limits are stored separately, with no check that
        /// the minimum does not exceed the maximum.
        /// </summary>
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1908", 6, 0, 8, 0, 8)]
        public Int16? MinimumEnteringAvg
        {
            get
            {
                return _minimumEnteringAvg;
            }
            set
            {
                //Track for changes
                TrackChange("MinimumEnteringAvg", _minimumEnteringAvg, value);
                _minimumEnteringAvg = value;

                OnPropertyChangedWithoutTrack("MinimumEnteringAvg");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1909", 6, 0, 9, 0, 9)]
        public Int16? MaximumEnteringAvg
        {
            get
            {
                return _maximumEnteringAvg;
            }
            set
            {
                //Track for changes
                TrackChange("MaximumEnteringAvg", _maximumEnteringAvg, value);
                _maximumEnteringAvg = value;

                OnPropertyChangedWithoutTrack("MaximumEnteringAvg");
            }
        }

        /// <summary>
        /// Holds one character at most; no fixed set of allowed letters is enforced here.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1910", 0, 0, 10, 0, 10)]
        [StringLength(1,  ErrorMessage = "Max Length is 1")]
        public string RequiredGender
        {
            get
            {
                return _requiredGender;
            }
            set
            {
                //Track for changes
                TrackChange("RequiredGender", _requiredGender, value);
                _requiredGender = value;

                OnPropertyChangedWithoutTrack("RequiredGender");
            }
        }

        /// <summary>
        /// Has no StringLength attribute, so the annotations put no length limit on this text.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1911", 0, 0, 11, 0, 11)]
        public string OtherEligibilityRequirements
        {
            get
            {
                return _otherEligibilityRequirements;
            }
            set
            {
                //Track for changes
                TrackChange("OtherEligibilityRequirements", _otherEligibilityRequirements, value);
                _otherEligibilityRequirements = value;

                OnPropertyChangedWithoutTrack("OtherEligibilityRequirements");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1912", 6, 0, 12, 0, 12)]
        public Int16? HandicapBaseAverage
        {
            get
            {
                return _handicapBaseAverage;
            }
            set
            {
                //Track for changes
                TrackChange("HandicapBaseAverage", _handicapBaseAverage, value);
                _handicapBaseAverage = value;

                OnPropertyChangedWithoutTrack("HandicapBaseAverage");
            }
        }

        /// <summary>
        /// Any finite float passes this Range, so values such as 80 and 0.8 are both accepted;
        /// nothing here fixes the scale.
        /// </summary>
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1913", 6, 0, 13, 0, 13)]
        public Single? HandicapPercentage
        {
            get
            {
                return _handicapPercentage;
            }
            set
            {
                //Track for changes
                TrackChange("HandicapPercentage", _handicapPercentage, value);
                _handicapPercentage = value;

                OnPropertyChangedWithoutTrack("HandicapPercentage");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1914", 6, 0, 14, 0, 14)]
        public Int16? MaxHandicapAllowed
        {
            get
            {
                return _maxHandicapAllowed;
            }
            set
            {
                //Track for changes
                TrackChange("MaxHandicapAllowed", _maxHandicapAllowed, value);
                _maxHandicapAllowed = value;

                OnPropertyChangedWithoutTrack("MaxHandicapAllowed");
            }
        }

        /// <summary>
        /// Lacks the XmitChange and TransmittalCode attributes that every other property here
        /// carries, so code that picks properties by those attributes leaves it out. Its setter
        /// still goes through TrackChange like the rest.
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

        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1915", 11, 0, 15, 0, 15)]
        public Single? CashFromSponsors
        {
            get
            {
                return _cashFromSponsors;
            }
            set
            {
                //Track for changes
                TrackChange("CashFromSponsors", _cashFromSponsors, value);
                _cashFromSponsors = value;

                OnPropertyChangedWithoutTrack("CashFromSponsors");
            }
        }

        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1916", 11, 0, 16, 0, 16)]
        public Single? CashForSpecialPrizes
        {
            get
            {
                return _cashForSpecialPrizes;
            }
            set
            {
                //Track for changes
                TrackChange("CashForSpecialPrizes", _cashForSpecialPrizes, value);
                _cashForSpecialPrizes = value;

                OnPropertyChangedWithoutTrack("CashForSpecialPrizes");
            }
        }

        /// <summary>
        /// A bool? with three states: null is kept distinct from false. Unlike the numeric
        /// properties, it has no Range attribute.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1917", 11, 0, 17, 0, 17)]
        public bool? AddCashForLastPlaceTies
        {
            get
            {
                return _addCashForLastPlaceTies;
            }
            set
            {
                //Track for changes
                TrackChange("AddCashForLastPlaceTies", _addCashForLastPlaceTies, value);
                _addCashForLastPlaceTies = value;

                OnPropertyChangedWithoutTrack("AddCashForLastPlaceTies");
            }
        }

        /// <summary>
        /// Its code string is 1918, while its fourth and sixth arguments are 19. Position 18
        /// belongs to ShowLinageFee, so code strings and positions do not run in step.
        /// </summary>
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1918", 11, 0, 19, 0, 19)]
        public Single? CashForLastPlaceTies
        {
            get
            {
                return _cashForLastPlaceTies;
            }
            set
            {
                //Track for changes
                TrackChange("CashForLastPlaceTies", _cashForLastPlaceTies, value);
                _cashForLastPlaceTies = value;

                OnPropertyChangedWithoutTrack("CashForLastPlaceTies");
            }
        }

        /// <summary>
        /// Stored as a bare Int16?; none of the cash properties below is derived from it in this
        /// class.
        /// </summary>
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1919", 6, 0, 20, 0, 20)]
        public Int16? PayoutRatio
        {
            get
            {
                return _payoutRatio;
            }
            set
            {
                //Track for changes
                TrackChange("PayoutRatio", _payoutRatio, value);
                _payoutRatio = value;

                OnPropertyChangedWithoutTrack("PayoutRatio");
            }
        }

        /// <summary>
        /// The place amounts are stored as given. Nothing here computes them from PayoutRatio, the
        /// fees or ExpectedTeams.
        /// </summary>
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1920", 11, 0, 21, 0, 21)]
        [XmitChange]
        public Single? FirstPlaceCash
        {
            get
            {
                return _firstPlaceCash;
            }
            set
            {
                //Track for changes
                TrackChange("FirstPlaceCash", _firstPlaceCash, value);
                _firstPlaceCash = value;

                OnPropertyChangedWithoutTrack("FirstPlaceCash");
            }
        }

        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1921", 11, 0, 22, 0, 22)]
        [XmitChange]
        public Single? SecondPlaceCash
        {
            get
            {
                return _secondPlaceCash;
            }
            set
            {
                //Track for changes
                TrackChange("SecondPlaceCash", _secondPlaceCash, value);
                _secondPlaceCash = value;

                OnPropertyChangedWithoutTrack("SecondPlaceCash");
            }
        }

        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1922", 11, 0, 23, 0, 23)]
        [XmitChange]
        public Single? LastPlaceCash
        {
            get
            {
                return _lastPlaceCash;
            }
            set
            {
                //Track for changes
                TrackChange("LastPlaceCash", _lastPlaceCash, value);
                _lastPlaceCash = value;

                OnPropertyChangedWithoutTrack("LastPlaceCash");
            }
        }

        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1923", 11, 0, 24, 0, 24)]
        [XmitChange]
        public Single? Overlay
        {
            get
            {
                return _overlay;
            }
            set
            {
                //Track for changes
                TrackChange("Overlay", _overlay, value);
                _overlay = value;

                OnPropertyChangedWithoutTrack("Overlay");
            }
        }

        /// <summary>
        /// An int? whose Range covers all of Int32, so counts of 0 or below pass as well.
        /// </summary>
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1924", 6, 0, 25, 0, 25)]
        public int? ExpectedTeams
        {
            get
            {
                return _expectedTeams;
            }
            set
            {
                //Track for changes
                TrackChange("ExpectedTeams", _expectedTeams, value);
                _expectedTeams = value;

                OnPropertyChangedWithoutTrack("ExpectedTeams");
            }
        }

        /// <summary>
        /// The code string jumps from 1924 to 1926, while the fourth argument stays consecutive at
        /// 26.
        /// </summary>
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1926", 11, 0, 26, 0, 26)]
        [XmitChange]
        public Single? ExpenseFee
        {
            get
            {
                return _expenseFee;
            }
            set
            {
                //Track for changes
                TrackChange("ExpenseFee", _expenseFee, value);
                _expenseFee = value;

                OnPropertyChangedWithoutTrack("ExpenseFee");
            }
        }

        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1927", 11, 0, 27, 0, 27)]
        [XmitChange]
        public Single? PrizeFee
        {
            get
            {
                return _prizeFee;
            }
            set
            {
                //Track for changes
                TrackChange("PrizeFee", _prizeFee, value);
                _prizeFee = value;

                OnPropertyChangedWithoutTrack("PrizeFee");
            }
        }

        /// <summary>
        /// A plain bool, so it reads false until it is set.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1928", 0, 0, 28, 0, 28)]
        public bool FeeRequired
        {
            get
            {
                return _feeRequired;
            }
            set
            {
                //Track for changes
                TrackChange("FeeRequired", _feeRequired, value);
                _feeRequired = value;

                OnPropertyChangedWithoutTrack("FeeRequired");
            }
        }

        /// <summary>
        /// Declared near the end but given position 18, between AddCashForLastPlaceTies at 17 and
        /// CashForLastPlaceTies at 19.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1929", 0, 0, 18, 0, 18)]
        public bool ShowLinageFee
        {
            get
            {
                return _showLinageFee;
            }
            set
            {
                //Track for changes
                TrackChange("ShowLinageFee", _showLinageFee, value);
                _showLinageFee = value;

                OnPropertyChangedWithoutTrack("ShowLinageFee");
            }
        }

        /// <summary>
        /// Here the fourth and sixth arguments differ, 30 and 31; in every other property of this
        /// class they are equal. AgeAppliesTo also uses 30 as its fourth argument.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1932", 0, 0, 30, 0, 31)]
        [StringLength(1,  ErrorMessage = "Max Length is 1")]
        public string PrizeFundType
        {
            get
            {
                return _prizeFundType;
            }
            set
            {
                //Track for changes
                TrackChange("PrizeFundType", _prizeFundType, value);
                _prizeFundType = value;

                OnPropertyChangedWithoutTrack("PrizeFundType");
            }
        }

        /// <summary>
        /// Stored independently of PrizeFundType; no code in this class switches between a manual
        /// and a computed fund size.
        /// </summary>
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1930", 6, 0, 29, 0, 29)]
        public float? ManualPrizeFundSize
        {
            get
            {
                return _manualPrizeFundSize;
            }
            set
            {
                //Track for changes
                TrackChange("ManualPrizeFundSize", _manualPrizeFundSize, value);
                _manualPrizeFundSize = value;

                OnPropertyChangedWithoutTrack("ManualPrizeFundSize");
            }
        }

        /// <summary>
        /// At most one character, stored without reference to MinimumAge or MaximumAge; no code
        /// here reads it when those values change.
        /// </summary>
        [XmitChange]
        [TransmittalCode("1931", 0, 0, 30, 0, 30)]
        [StringLength(1,  ErrorMessage = "Max Length is 1")]
        public string AgeAppliesTo
        {
            get
            {
                return _ageAppliesTo;
            }
            set
            {
                //Track for changes
                TrackChange("AgeAppliesTo", _ageAppliesTo, value);
                _ageAppliesTo = value;

                OnPropertyChangedWithoutTrack("AgeAppliesTo");
            }
        }
        #endregion
    }
}
