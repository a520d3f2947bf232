/*
 * Holds the editable settings of one tournament division's entry fee as bindable properties:
 * eligibility limits, handicap settings, prize and payout amounts, and fee breakdowns. Each
 * property pairs a private backing field with a setter. The setter compares the incoming value to
 * the stored one and returns early when they match. Otherwise it stores the value and raises
 * OnPropertyChanged, inherited from BaseViewModel, with the property's name. No property reads or
 * writes any other, so derived-looking values such as the totals hold only what callers assign.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
	/// <summary>
	/// Every property starts at its type default (0, false or null) until assigned, and loading a
	/// record fires one notification for each property whose value actually changes.
	/// </summary>
	public class TournamentDivisionEntryFeeViewModel : BaseViewModel
	{
		/// <summary>
		/// Write these fields only through the matching properties. Writing a field directly skips
		/// both the equality check and the notification, so bound views keep showing the old value.
		/// </summary>
		private long _Id;
		private long _TrnEventId;
		private string _Type;
		private int _ChoiceNumber;
		private string _Name;
		private int _MinimumAge;
		private int _MaximumAge;
		private int _MinimumEnteringAvg;
		private int _MaximumEnteringAvg;
		private string _RequiredGender;
		private string _OtherEligibilityRequirements;
		private int _HandicapBaseAverage;
		/// <summary>
		/// The float? fields can hold null, which differs from 0. The int and float fields start at
		/// 0, so an unset limit and an explicit zero look the same.
		/// </summary>
		private float? _HandicapPercentage;
		private int _MaxHandicapAllowed;
		private float? _CashFromSponsors;
		private float? _CashForSpecialPrizes;
		private bool _AddCashForLastPlaceTies;
		private float? _CashForLastPlaceTies;
		private int _PayoutRatio;
		private float? _FirstPlaceCash;
		private float? _SecondPlaceCash;
		private float? _LastPlaceCash;
		private float? _Overlay;
		private int _ExpectedTeams;
		private float? _ExpenseFee;
		private float? _PrizeFee;
		private bool _FeeRequired;
		private bool _ShowLinageFee;
		private string _PrizeFundType;
		private float? _ManualPrizeFundSize;
		private string _AgeAppliesTo;
		private float? _LinageFee;
		/// <summary>
		/// These fee and total fields are non-nullable floats, so they always hold a number,
		/// starting at 0.
		/// </summary>
		private float _RequiredFeePerPerson;
		private float _OptionalFeePerPerson;
		private float _RequiredFeePerTeam;
		private float _OptionalFeePerTeam;
		private bool _IsFeeOptional;
		private float _TotalEntryFeePerPerson;
		private float _TotalEntryFeePerTeam;
		private long _TournamentId;
		public long Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// The early return stops a repeated assignment from raising PropertyChanged. This
				// avoids redundant refreshes when a two-way binding writes back the value it just
				// read.
				if (_Id == value)
				{
					return;
				}
				// The field is assigned before notifying so that handlers reading Id inside the
				// event see the new value. Swapping the two lines would hand them the old one.
				_Id = value;
				// Each notification passes a literal name that must match its property exactly. A
				// mismatch still compiles, but bindings to that property never refresh.
				OnPropertyChanged("Id");
			}
		}
		public long TrnEventId
		{
			get
			{
				return _TrnEventId;
			}
			set
			{
				if (_TrnEventId == value)
				{
					return;
				}
				_TrnEventId = value;
				OnPropertyChanged("TrnEventId");
			}
		}
		public string Type
		{
			get
			{
				return _Type;
			}
			set
			{
				// The static string.Equals is null-safe and ordinal: null equals null, null
				// differs from "", and "abc" differs from "ABC". So a case-only edit still raises
				// Type.
				if (string.Equals(_Type, value))
				{
					return;
				}
				_Type = value;
				OnPropertyChanged("Type");
			}
		}
		public int ChoiceNumber
		{
			get
			{
				return _ChoiceNumber;
			}
			set
			{
				if (_ChoiceNumber == value)
				{
					return;
				}
				_ChoiceNumber = value;
				OnPropertyChanged("ChoiceNumber");
			}
		}
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				if (string.Equals(_Name, value))
				{
					return;
				}
				_Name = value;
				OnPropertyChanged("Name");
			}
		}
		public int MinimumAge
		{
			get
			{
				return _MinimumAge;
			}
			set
			{
				if (_MinimumAge == value)
				{
					return;
				}
				_MinimumAge = value;
				OnPropertyChanged("MinimumAge");
			}
		}
		public int MaximumAge
		{
			get
			{
				return _MaximumAge;
			}
			set
			{
				if (_MaximumAge == value)
				{
					return;
				}
				_MaximumAge = value;
				OnPropertyChanged("MaximumAge");
			}
		}
		public int MinimumEnteringAvg
		{
			get
			{
				return _MinimumEnteringAvg;
			}
			set
			{
				if (_MinimumEnteringAvg == value)
				{
					return;
				}
				_MinimumEnteringAvg = value;
				OnPropertyChanged("MinimumEnteringAvg");
			}
		}
		public int MaximumEnteringAvg
		{
			get
			{
				return _MaximumEnteringAvg;
			}
			set
			{
				if (_MaximumEnteringAvg == value)
				{
					return;
				}
				_MaximumEnteringAvg = value;
				OnPropertyChanged("MaximumEnteringAvg");
			}
		}
		public string RequiredGender
		{
			get
			{
				return _RequiredGender;
			}
			set
			{
				if (string.Equals(_RequiredGender, value))
				{
					return;
				}
				_RequiredGender = value;
				OnPropertyChanged("RequiredGender");
			}
		}
		public string OtherEligibilityRequirements
		{
			get
			{
				return _OtherEligibilityRequirements;
			}
			set
			{
				if (string.Equals(_OtherEligibilityRequirements, value))
				{
					return;
				}
				_OtherEligibilityRequirements = value;
				OnPropertyChanged("OtherEligibilityRequirements");
			}
		}
		public int HandicapBaseAverage
		{
			get
			{
				return _HandicapBaseAverage;
			}
			set
			{
				if (_HandicapBaseAverage == value)
				{
					return;
				}
				_HandicapBaseAverage = value;
				OnPropertyChanged("HandicapBaseAverage");
			}
		}
		public float? HandicapPercentage
		{
			get
			{
				return _HandicapPercentage;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal and null as different from any value,
				// including 0. Setting 12.5 over 12.5 is skipped, while null to 0 notifies.
				if (System.Nullable.Equals(_HandicapPercentage, value))
				{
					return;
				}
				_HandicapPercentage = value;
				OnPropertyChanged("HandicapPercentage");
			}
		}
		public int MaxHandicapAllowed
		{
			get
			{
				return _MaxHandicapAllowed;
			}
			set
			{
				if (_MaxHandicapAllowed == value)
				{
					return;
				}
				_MaxHandicapAllowed = value;
				OnPropertyChanged("MaxHandicapAllowed");
			}
		}
		public float? CashFromSponsors
		{
			get
			{
				return _CashFromSponsors;
			}
			set
			{
				if (System.Nullable.Equals(_CashFromSponsors, value))
				{
					return;
				}
				_CashFromSponsors = value;
				OnPropertyChanged("CashFromSponsors");
			}
		}
		public float? CashForSpecialPrizes
		{
			get
			{
				return _CashForSpecialPrizes;
			}
			set
			{
				if (System.Nullable.Equals(_CashForSpecialPrizes, value))
				{
					return;
				}
				_CashForSpecialPrizes = value;
				OnPropertyChanged("CashForSpecialPrizes");
			}
		}
		/// <summary>
		/// Notification happens only when the flag flips; assigning true twice raises one event.
		/// </summary>
		public bool AddCashForLastPlaceTies
		{
			get
			{
				return _AddCashForLastPlaceTies;
			}
			set
			{
				if (_AddCashForLastPlaceTies == value)
				{
					return;
				}
				_AddCashForLastPlaceTies = value;
				OnPropertyChanged("AddCashForLastPlaceTies");
			}
		}
		public float? CashForLastPlaceTies
		{
			get
			{
				return _CashForLastPlaceTies;
			}
			set
			{
				if (System.Nullable.Equals(_CashForLastPlaceTies, value))
				{
					return;
				}
				_CashForLastPlaceTies = value;
				OnPropertyChanged("CashForLastPlaceTies");
			}
		}
		/// <summary>
		/// No range check is applied, so 0 or negative ratios are stored and notified like any
		/// other value.
		/// </summary>
		public int PayoutRatio
		{
			get
			{
				return _PayoutRatio;
			}
			set
			{
				if (_PayoutRatio == value)
				{
					return;
				}
				_PayoutRatio = value;
				OnPropertyChanged("PayoutRatio");
			}
		}
		public float? FirstPlaceCash
		{
			get
			{
				return _FirstPlaceCash;
			}
			set
			{
				if (System.Nullable.Equals(_FirstPlaceCash, value))
				{
					return;
				}
				_FirstPlaceCash = value;
				OnPropertyChanged("FirstPlaceCash");
			}
		}
		public float? SecondPlaceCash
		{
			get
			{
				return _SecondPlaceCash;
			}
			set
			{
				if (System.Nullable.Equals(_SecondPlaceCash, value))
				{
					return;
				}
				_SecondPlaceCash = value;
				OnPropertyChanged("SecondPlaceCash");
			}
		}
		public float? LastPlaceCash
		{
			get
			{
				return _LastPlaceCash;
			}
			set
			{
				if (System.Nullable.Equals(_LastPlaceCash, value))
				{
					return;
				}
				_LastPlaceCash = value;
				OnPropertyChanged("LastPlaceCash");
			}
		}
		public float? Overlay
		{
			get
			{
				return _Overlay;
			}
			set
			{
				if (System.Nullable.Equals(_Overlay, value))
				{
					return;
				}
				_Overlay = value;
				OnPropertyChanged("Overlay");
			}
		}
		public int ExpectedTeams
		{
			get
			{
				return _ExpectedTeams;
			}
			set
			{
				if (_ExpectedTeams == value)
				{
					return;
				}
				_ExpectedTeams = value;
				OnPropertyChanged("ExpectedTeams");
			}
		}
		public float? ExpenseFee
		{
			get
			{
				return _ExpenseFee;
			}
			set
			{
				if (System.Nullable.Equals(_ExpenseFee, value))
				{
					return;
				}
				_ExpenseFee = value;
				OnPropertyChanged("ExpenseFee");
			}
		}
		public float? PrizeFee
		{
			get
			{
				return _PrizeFee;
			}
			set
			{
				if (System.Nullable.Equals(_PrizeFee, value))
				{
					return;
				}
				_PrizeFee = value;
				OnPropertyChanged("PrizeFee");
			}
		}
		public bool FeeRequired
		{
			get
			{
				return _FeeRequired;
			}
			set
			{
				if (_FeeRequired == value)
				{
					return;
				}
				_FeeRequired = value;
				OnPropertyChanged("FeeRequired");
			}
		}
		public bool ShowLinageFee
		{
			get
			{
				return _ShowLinageFee;
			}
			set
			{
				if (_ShowLinageFee == value)
				{
					return;
				}
				_ShowLinageFee = value;
				OnPropertyChanged("ShowLinageFee");
			}
		}
		public string PrizeFundType
		{
			get
			{
				return _PrizeFundType;
			}
			set
			{
				if (string.Equals(_PrizeFundType, value))
				{
					return;
				}
				_PrizeFundType = value;
				OnPropertyChanged("PrizeFundType");
			}
		}
		/// <summary>
		/// This value is stored independently of PrizeFundType. Nothing here clears it or notifies
		/// it when the fund type changes.
		/// </summary>
		public float? ManualPrizeFundSize
		{
			get
			{
				return _ManualPrizeFundSize;
			}
			set
			{
				if (System.Nullable.Equals(_ManualPrizeFundSize, value))
				{
					return;
				}
				_ManualPrizeFundSize = value;
				OnPropertyChanged("ManualPrizeFundSize");
			}
		}
		public string AgeAppliesTo
		{
			get
			{
				return _AgeAppliesTo;
			}
			set
			{
				if (string.Equals(_AgeAppliesTo, value))
				{
					return;
				}
				_AgeAppliesTo = value;
				OnPropertyChanged("AgeAppliesTo");
			}
		}
		public float? LinageFee
		{
			get
			{
				return _LinageFee;
			}
			set
			{
				if (System.Nullable.Equals(_LinageFee, value))
				{
					return;
				}
				_LinageFee = value;
				OnPropertyChanged("LinageFee");
			}
		}
		public float RequiredFeePerPerson
		{
			get
			{
				return _RequiredFeePerPerson;
			}
			set
			{
				// Plain == on float treats 0 and -0 as equal, so switching between them does not
				// notify. NaN never equals itself, so assigning NaN raises RequiredFeePerPerson on
				// every set.
				if (_RequiredFeePerPerson == value)
				{
					return;
				}
				_RequiredFeePerPerson = value;
				OnPropertyChanged("RequiredFeePerPerson");
			}
		}
		public float OptionalFeePerPerson
		{
			get
			{
				return _OptionalFeePerPerson;
			}
			set
			{
				if (_OptionalFeePerPerson == value)
				{
					return;
				}
				_OptionalFeePerPerson = value;
				OnPropertyChanged("OptionalFeePerPerson");
			}
		}
		public float RequiredFeePerTeam
		{
			get
			{
				return _RequiredFeePerTeam;
			}
			set
			{
				if (_RequiredFeePerTeam == value)
				{
					return;
				}
				_RequiredFeePerTeam = value;
				OnPropertyChanged("RequiredFeePerTeam");
			}
		}
		public float OptionalFeePerTeam
		{
			get
			{
				return _OptionalFeePerTeam;
			}
			set
			{
				if (_OptionalFeePerTeam == value)
				{
					return;
				}
				_OptionalFeePerTeam = value;
				OnPropertyChanged("OptionalFeePerTeam");
			}
		}
		/// <summary>
		/// This flag is kept separately from FeeRequired. The class does not reconcile the two, so
		/// both can be true at once.
		/// </summary>
		public bool IsFeeOptional
		{
			get
			{
				return _IsFeeOptional;
			}
			set
			{
				if (_IsFeeOptional == value)
				{
					return;
				}
				_IsFeeOptional = value;
				OnPropertyChanged("IsFeeOptional");
			}
		}
		/// <summary>
		/// The total is stored, not computed. Changing RequiredFeePerPerson or OptionalFeePerPerson
		/// neither updates this value nor raises its notification, so whoever sets the parts must
		/// also set the total.
		/// </summary>
		public float TotalEntryFeePerPerson
		{
			get
			{
				return _TotalEntryFeePerPerson;
			}
			set
			{
				if (_TotalEntryFeePerPerson == value)
				{
					return;
				}
				_TotalEntryFeePerPerson = value;
				OnPropertyChanged("TotalEntryFeePerPerson");
			}
		}
		/// <summary>
		/// For example, setting RequiredFeePerTeam from 30 to 40 leaves TotalEntryFeePerTeam at its
		/// previous value until it is assigned separately.
		/// </summary>
		public float TotalEntryFeePerTeam
		{
			get
			{
				return _TotalEntryFeePerTeam;
			}
			set
			{
				if (_TotalEntryFeePerTeam == value)
				{
					return;
				}
				_TotalEntryFeePerTeam = value;
				OnPropertyChanged("TotalEntryFeePerTeam");
			}
		}
		/// <summary>
		/// TournamentId, TrnEventId and Id are separate longs starting at 0, and no setter checks
		/// or links them against each other.
		/// </summary>
		public long TournamentId
		{
			get
			{
				return _TournamentId;
			}
			set
			{
				if (_TournamentId == value)
				{
					return;
				}
				_TournamentId = value;
				OnPropertyChanged("TournamentId");
			}
		}
	}
}
