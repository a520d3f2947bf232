/*
 * Holds the editable state of a league detail form as bindable properties, each raising a change
 * notification through the inherited OnPropertyChanged when its value actually changes. Data
 * annotations on the properties declare the per-field rules. A class-level custom validator
 * cross-checks NumberOfWeeks against the schedule dates and the league type. Lookup lists supply
 * the choices for selection fields, and BasicLeagueMix must be filled before the cross-field check
 * runs. The derived IsLeagueOfficersEnabled has no setter, so the LeagueTypeCode setter raises its
 * notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.ObjectModel;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLabs.Presenters.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
  #region CustomValidation

  // The validator is bound by the method name string, so renaming ValidateNumberOfWeeks without
  // updating this string breaks it. The method receives the whole view model, which lets it
  // compare several fields at once.
  [CustomValidation(typeof(LeagueDetailViewModel), "ValidateNumberOfWeeks")]

  #endregion

  public class LeagueDetailViewModel : BaseViewModel
  {

    /// <summary>
    /// Public field rather than a property: assigning it raises no PropertyChanged and is not
    /// covered by the data annotation validation.
    /// </summary>
    public short NationalIDPrefix;

    #region Properties
    #region Validated

    private long _Id;
    /// <summary>
    /// The range spans every long value, so no stored Id can fail it. {1} and {2} in the message
    /// are filled with the range's minimum and maximum.
    /// </summary>
    [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
    public long Id
    {
      get { return _Id; }
      set
      {
        // Returning early on an equal value keeps bindings from seeing redundant change
        // notifications. Every notifying setter in this class repeats this pattern.
        if (_Id == value) return;
        _Id = value;
        OnPropertyChanged("Id");
      }
    }

    private Nullable<int> _SanctionNo;
    /// <summary>
    /// Required rejects null, and Range then limits a present value to 1 through 999999, so 0 or
    /// 1000000 fails with the range message.
    /// </summary>
    [Required(ErrorMessage = "Field is Required"), Range(1, 999999, ErrorMessage = "Please enter a value between {1} and {2}")]
    public Nullable<int> SanctionNo
    {
      get { return _SanctionNo; }
      set
      {
        if (_SanctionNo == value) return;
        _SanctionNo = value;
        OnPropertyChanged("SanctionNo");
      }
    }

    private Nullable<short> _BowlingYear;
    /// <summary>
    /// Required has no custom message here, so a missing year gets the attribute's default text
    /// instead of "Field is Required".
    /// </summary>
    [Range(1900, 2100, ErrorMessage = "Please enter a value between {1} and {2}"), Required]
    public Nullable<short> BowlingYear
    {
      get { return _BowlingYear; }
      set
      {
        if (_BowlingYear == value) return;
        _BowlingYear = value;
        OnPropertyChanged("BowlingYear");
      }
    }

    private Nullable<DateTime> _BowlingTime;
    [Required(ErrorMessage = "Field is Required")]
    public Nullable<DateTime> BowlingTime
    {
      get { return _BowlingTime; }
      set
      {
        if (_BowlingTime == value) return;
        _BowlingTime = value;
        OnPropertyChanged("BowlingTime");
      }
    }

    private string _DayOfWeek;
    /// <summary>
    /// RequiredAttribute rejects empty strings as well as null unless AllowEmptyStrings is set, so
    /// "" fails here.
    /// </summary>
    [Required(ErrorMessage = "Field is Required")]
    public string DayOfWeek
    {
      get { return _DayOfWeek; }
      set
      {
        if (_DayOfWeek == value) return;
        _DayOfWeek = value;
        OnPropertyChanged("DayOfWeek");
      }
    }

    private string _LeagueName;
    [Required(ErrorMessage = "Field is Required")]
    public string LeagueName
    {
      get { return _LeagueName; }
      set
      {
        if (_LeagueName == value) return;
        _LeagueName = value;
        OnPropertyChanged("LeagueName");
      }
    }

    private Nullable<long> _CenterId;
    /// <summary>
    /// The full-long range never fails, so Required is the only rule that has effect: a null
    /// CenterId is the one invalid state.
    /// </summary>
    [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}"), Required(ErrorMessage = "Field is Required")]
    public Nullable<long> CenterId
    {
      get { return _CenterId; }
      set
      {
        if (_CenterId == value) return;
        _CenterId = value;
        OnPropertyChanged("CenterId");
      }
    }

    private Nullable<short> _NumberOfTeams;
    /// <summary>
    /// At least 4 teams; 3 fails with "Please enter a value between 4 and 32767".
    /// </summary>
    [Required(ErrorMessage = "Field is Required"), Range(4, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
    public Nullable<short> NumberOfTeams
    {
      get { return _NumberOfTeams; }
      set
      {
        if (_NumberOfTeams == value) return;
        _NumberOfTeams = value;
        OnPropertyChanged("NumberOfTeams");
      }
    }

    private Nullable<short> _PlayersPerTeam;
    [Range(1, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}"), Required(ErrorMessage = "Field is Required")]
    public Nullable<short> PlayersPerTeam
    {
      get { return _PlayersPerTeam; }
      set
      {
        if (_PlayersPerTeam == value) return;
        _PlayersPerTeam = value;
        OnPropertyChanged("PlayersPerTeam");
      }
    }

    private Nullable<DateTime> _ScheduleBegins;
    /// <summary>
    /// Required by annotation. It is also one of the three values ValidateNumberOfWeeks needs
    /// before it checks anything.
    /// </summary>
    [SQLDate(true), Required(ErrorMessage = "Field is Required")]
    public Nullable<DateTime> ScheduleBegins
    {
      get { return _ScheduleBegins; }
      set
      {
        if (_ScheduleBegins == value) return;
        _ScheduleBegins = value;
        OnPropertyChanged("ScheduleBegins");
      }
    }

    private bool _CanEditScheduleBegins;
    /// <summary>
    /// A plain flag with no validation; nothing in this class reads it.
    /// </summary>
    public bool CanEditScheduleBegins
    {
      get { return _CanEditScheduleBegins; }
      set
      {
        if (_CanEditScheduleBegins == value) return;
        _CanEditScheduleBegins = value;
        OnPropertyChanged("CanEditScheduleBegins");
      }
    }

    private Nullable<DateTime> _ScheduleEnds;
    /// <summary>
    /// Paired with ScheduleBegins to bound the allowed NumberOfWeeks in ValidateNumberOfWeeks.
    /// </summary>
    [SQLDate(true), Required(ErrorMessage = "Field is Required")]
    public Nullable<DateTime> ScheduleEnds
    {
      get { return _ScheduleEnds; }
      set
      {
        if (_ScheduleEnds == value) return;
        _ScheduleEnds = value;
        OnPropertyChanged("ScheduleEnds");
      }
    }

    private string _LeagueSeason;
    public string LeagueSeason
    {
      get { return _LeagueSeason; }
      set
      {
        if (_LeagueSeason == value) return;
        _LeagueSeason = value;
        OnPropertyChanged("LeagueSeason");
      }
    }

    private string _LeagueSeasonText;
    /// <summary>
    /// Stored independently of LeagueSeason; this class does not keep the two in step.
    /// </summary>
    public string LeagueSeasonText
    {
      get { return _LeagueSeasonText; }
      set
      {
        if (_LeagueSeasonText == value) return;
        _LeagueSeasonText = value;
        OnPropertyChanged("LeagueSeasonText");
      }
    }

    private Nullable<DateTime> _DateReceived;
    [Required(ErrorMessage = "Field is Required"), SQLDate(true)]
    public Nullable<DateTime> DateReceived
    {
      get { return _DateReceived; }
      set
      {
        if (_DateReceived == value) return;
        _DateReceived = value;
        OnPropertyChanged("DateReceived");
      }
    }

    private string _YearbookAbbreviation;
    /// <summary>
    /// Allows at most 3 characters, so "AB1" passes and "ABCD" fails. A null value passes
    /// StringLength, and EmptyIsValid lets an empty value through the alphanumeric check.
    /// </summary>
    [AlphaNumeric(ErrorMessage = "Letters and numbers only", EmptyIsValid = true), StringLength(3, ErrorMessage = "Max Length is {1}")]
    public string YearbookAbbreviation
    {
      get { return _YearbookAbbreviation; }
      set
      {
        if (_YearbookAbbreviation == value) return;
        _YearbookAbbreviation = value;
        OnPropertyChanged("YearbookAbbreviation");
      }
    }

    private Nullable<float> _BondingAmount;
    /// <summary>
    /// Not required. RangeAttribute treats null as valid, so only a present value outside 0 to
    /// 1000000 fails.
    /// </summary>
    [Range(0, 1000000, ErrorMessage = "Please enter a value between {1} and {2}")]
    public Nullable<float> BondingAmount
    {
      get { return _BondingAmount; }
      set
      {
        if (_BondingAmount == value) return;
        _BondingAmount = value;
        OnPropertyChanged("BondingAmount");
      }
    }

    private Nullable<float> _AccountAmount;
    /// <summary>
    /// Unlike BondingAmount, negative values down to -9000000 are accepted.
    /// </summary>
    [Range(-9000000, 9000000, ErrorMessage = "Please enter a value between {1} and {2}")]
    public Nullable<float> AccountAmount
    {
      get { return _AccountAmount; }
      set
      {
        if (_AccountAmount == value) return;
        _AccountAmount = value;
        OnPropertyChanged("AccountAmount");
      }
    }

    private Nullable<short> _NumberOfWeeks;
    /// <summary>
    /// The 1 to 999 range is only the outer bound; ValidateNumberOfWeeks can reject a value in
    /// range when the schedule dates allow fewer weeks.
    /// </summary>
    [Required(ErrorMessage = "Field is Required"), Range(1, 999, ErrorMessage = "Please enter a value between {1} and {2}")]
    public Nullable<short> NumberOfWeeks
    {
      get { return _NumberOfWeeks; }
      set
      {
        if (_NumberOfWeeks == value) return;
        _NumberOfWeeks = value;
        OnPropertyChanged("NumberOfWeeks");
      }
    }

    private List<SimpleLookup> _DayOfWeekCodes;
    /// <summary>
    /// The setter compares references, so adding to or removing from the existing list raises no
    /// notification. Assign a new list to refresh bound controls. The other lookup lists below
    /// behave the same way.
    /// </summary>
    public List<SimpleLookup> DayOfWeekCodes
    {
      get { return _DayOfWeekCodes; }
      set
      {
        if (_DayOfWeekCodes == value) return;
        _DayOfWeekCodes = value;
        OnPropertyChanged("DayOfWeekCodes");
      }
    }

    private List<SimpleLookup> _GameFormats;
    public List<SimpleLookup> GameFormats
    {
      get { return _GameFormats; }
      set
      {
        if (_GameFormats == value) return;
        _GameFormats = value;
        OnPropertyChanged("GameFormats");
      }
    }

    private List<SimpleLookup> _LeagueTypes;
    public List<SimpleLookup> LeagueTypes
    {
      get { return _LeagueTypes; }
      set
      {
        if (_LeagueTypes == value) return;
        _LeagueTypes = value;
        OnPropertyChanged("LeagueTypes");
      }
    }

    private List<SimpleLookup> _LeagueSeasons;
    public List<SimpleLookup> LeagueSeasons
    {
      get { return _LeagueSeasons; }
      set
      {
        if (_LeagueSeasons == value) return;
        _LeagueSeasons = value;
        OnPropertyChanged("LeagueSeasons");
      }
    }

    private List<SimpleLookup> _Centers;
    public List<SimpleLookup> Centers
    {
      get { return _Centers; }
      set
      {
        if (_Centers == value) return;
        _Centers = value;
        OnPropertyChanged("Centers");
      }
    }

    private List<LeagueMixTypes> _BasicLeagueMix;
    /// <summary>
    /// ValidateNumberOfWeeks calls Any on this list whenever both schedule dates and NumberOfWeeks
    /// are set, so it has to be assigned before validation runs.
    /// </summary>
    public List<LeagueMixTypes> BasicLeagueMix
    {
      get { return _BasicLeagueMix; }
      set
      {
        if (_BasicLeagueMix == value) return;
        _BasicLeagueMix = value;
        OnPropertyChanged("BasicLeagueMix");
      }
    }

    private string _GameFormatCode;
    public string GameFormatCode
    {
      get { return _GameFormatCode; }
      set
      {
        if (_GameFormatCode == value) return;
        _GameFormatCode = value;
        OnPropertyChanged("GameFormatCode");
      }
    }

    private string _LeagueTypeCode;
    /// <summary>
    /// Besides its own rule, this code decides IsLeagueOfficersEnabled and, through BasicLeagueMix,
    /// whether the basic-league week limit applies.
    /// </summary>
    [Required(ErrorMessage = "Field is Required")]
    public string LeagueTypeCode
    {
      get { return _LeagueTypeCode; }
      set
      {
        if (_LeagueTypeCode == value) return;
        _LeagueTypeCode = value;

        // IsLeagueOfficersEnabled is computed from this field and has no setter, so this call is
        // the only way bindings learn that it changed.
        OnPropertyChanged("IsLeagueOfficersEnabled");
        OnPropertyChanged("LeagueTypeCode");
      }
    }

    private long? _initialCenterId;
    /// <summary>
    /// Kept apart from CenterId, and this class never copies one into the other.
    /// </summary>
    public long? InitialCenterId
    {
      get { return _initialCenterId; }
      set
      {
        if (_initialCenterId == value) return;
        _initialCenterId = value;
        OnPropertyChanged("InitialCenterId");
      }
    }

    private bool _isCenterSelectionEnabled;
    public bool IsCenterSelectionEnabled
    {
      get { return _isCenterSelectionEnabled; }
      set
      {
        if (_isCenterSelectionEnabled == value) return;
        _isCenterSelectionEnabled = value;
        OnPropertyChanged("IsCenterSelectionEnabled");
      }
    }

    private bool _IsActive;
    public bool IsActive
    {
      get { return _IsActive; }
      set
      {
        if (_IsActive == value) return;
        _IsActive = value;
        OnPropertyChanged("IsActive");
      }
    }

    private bool _OriginalIsActive;
    /// <summary>
    /// Stored next to IsActive. This class never compares the two values.
    /// </summary>
    public bool OriginalIsActive
    {
      get { return _OriginalIsActive; }
      set
      {
        if (_OriginalIsActive == value) return;
        _OriginalIsActive = value;
        OnPropertyChanged("OriginalIsActive");
      }
    }

    private bool _IsManaged;
    public bool IsManaged
    {
      get { return _IsManaged; }
      set
      {
        if (_IsManaged == value) return;
        _IsManaged = value;
        OnPropertyChanged("IsManaged");
      }
    }

    private bool _IsScholarship;
    public bool IsScholarship
    {
      get { return _IsScholarship; }
      set
      {
        if (_IsScholarship == value) return;
        _IsScholarship = value;
        OnPropertyChanged("IsScholarship");
      }
    }

    private bool _IsSeniors;
    public bool IsSeniors
    {
      get { return _IsSeniors; }
      set
      {
        if (_IsSeniors == value) return;
        _IsSeniors = value;
        OnPropertyChanged("IsSeniors");
      }
    }

    /// <summary>
    /// Auto-property, so changes raise no PropertyChanged. IsTravelingLeague below is a separate
    /// property and is not tied to this one.
    /// </summary>
    public bool IsTraveling { get; set; }

    private bool _IsComputerizedRecord;
    public bool IsComputerizedRecord
    {
      get { return _IsComputerizedRecord; }
      set
      {
        if (_IsComputerizedRecord == value) return;
        _IsComputerizedRecord = value;
        OnPropertyChanged("IsComputerizedRecord");
      }
    }

    private ReadOnlyCollection<LaneConditions> _DisplayLaneConditions;
    /// <summary>
    /// Read-only so bindings cannot change the list of offered conditions. The user's choice is
    /// kept separately in SelectedLaneConditions.
    /// </summary>
    public ReadOnlyCollection<LaneConditions> DisplayLaneConditions
    {
      get { return _DisplayLaneConditions; }
      set
      {
        if (_DisplayLaneConditions == value) return;
        _DisplayLaneConditions = value;
        OnPropertyChanged("DisplayLaneConditions");
      }
    }

    private List<LaneConditions> _SelectedLaneConditions;
    /// <summary>
    /// Replacing or editing this list does not update HasSelectedLaneConditions, because this class
    /// does not compute that flag.
    /// </summary>
    public List<LaneConditions> SelectedLaneConditions
    {
      get { return _SelectedLaneConditions; }
      set
      {
        if (_SelectedLaneConditions == value) return;
        _SelectedLaneConditions = value;
        OnPropertyChanged("SelectedLaneConditions");
      }
    }

    private bool _HasSelectedLaneConditions;
    // This member requires that at least one lane condition be selected
    [MustBeTrue(ErrorMessage = "At least one lane condition is required.")]
    public bool HasSelectedLaneConditions
    {
      // The code that changes SelectedLaneConditions must set this flag itself so that the
      // MustBeTrue rule reflects the current selection.
      get { return _HasSelectedLaneConditions; }
      set
      {
        if (_HasSelectedLaneConditions == value) return;
        _HasSelectedLaneConditions = value;
        OnPropertyChanged("HasSelectedLaneConditions");
      }
    }

    /// <summary>
    /// Auto-property with no validation or change notification.
    /// </summary>
    public string Contact { get; set; }

    private bool _HasActiveParticipants;
    /// <summary>
    /// A plain flag that nothing in this class reads.
    /// </summary>
    public bool HasActiveParticipants
    {
      get { return _HasActiveParticipants; }
      set
      {
        if (_HasActiveParticipants == value) return;
        _HasActiveParticipants = value;
        OnPropertyChanged("HasActiveParticipants");
      }
    }

    private bool _Enabled;
    public bool Enabled
    {
      get { return _Enabled; }
      set
      {
        if (_Enabled == value) return;

        _Enabled = value;
        OnPropertyChanged("Enabled");
      }
    }

    private bool _IsCurrentSeason;
    public bool IsCurrentSeason
    {
      get { return _IsCurrentSeason; }
      set
      {
        if (_IsCurrentSeason == value) return;

        _IsCurrentSeason = value;
        OnPropertyChanged("IsCurrentSeason");
      }
    }

    private string _BowlingYearString;
    /// <summary>
    /// Not derived from BowlingYear. The two values can differ unless the code that fills this
    /// model sets both.
    /// </summary>
    public string BowlingYearString
    {
      get { return _BowlingYearString; }
      set
      {
        if (_BowlingYearString == value) return;

        _BowlingYearString = value;
        OnPropertyChanged("BowlingYearString");
      }
    }
    #endregion

    #region Derived

    public bool IsLeagueOfficersEnabled
    {
      // Null or "" gives false, and any non-empty code gives true, whether or not it matches an
      // entry in LeagueTypes.
      get { return !string.IsNullOrEmpty(this.LeagueTypeCode); }
    }

    public bool IsRegisterEnabled
    {
      // Always true, so bindings to it never disable anything.
      get { return true; }
    }
    #endregion
    #region Validation methods
    #region NumberOfWeeks

    /// <summary>
    /// Returns Success as soon as any of the three inputs is null, leaving missing values to the
    /// Required rules. Otherwise it asks LeagueValidationService whether the week count exceeds
    /// what the date range allows. For example, if the service reports a maximum of 20 for the
    /// dates and NumberOfWeeks is 25, the error reads "...cannot be more than 20 weeks.".
    /// </summary>
    public static ValidationResult ValidateNumberOfWeeks(LeagueDetailViewModel viewModel)
    {
      // Used only to get the member name "NumberOfWeeks" from an expression, so the error stays
      // attached to the right field after a rename.
      ObjectProperties<LeagueDetailViewModel> objectProperties = new ObjectProperties<LeagueDetailViewModel>();

      if (viewModel.ScheduleEnds != null && viewModel.ScheduleBegins != null && viewModel.NumberOfWeeks != null)
      {
        DateTime start = viewModel.ScheduleBegins.Value;
        DateTime end = viewModel.ScheduleEnds.Value;
        // The league is treated as basic when LeagueTypeCode equals the Code of any entry in
        // BasicLeagueMix. A null or unmatched code gives false.
        bool isBasic = viewModel.BasicLeagueMix.Any(t => t.Code == viewModel.LeagueTypeCode);

        if (LeagueValidationService.IsWeekNumberGreaterThanMaximumInRange(viewModel.NumberOfWeeks.Value, start, end, isBasic))
        {
          int maxWeeksInRange = LeagueValidationService.GetMaximumWeekNumberInRange(start, end, isBasic);
          string basicString = "";
          // The suffix is added only when the basic-league constant is the maximum being reported.
          // A basic league whose reported maximum differs from that constant gets the plain
          // message.
          if (isBasic && maxWeeksInRange == LeagueValidationService.MaxWeeksForBasicLeague)
          {
            basicString = " for basic league";
          }
          string errorMessage = "For the starting and ending date specified, the number of weeks cannot be more than " + maxWeeksInRange + " weeks" + basicString + ".";
          // Listing NumberOfWeeks as the member name lets the UI show this error on that field
          // rather than at form level.
          return new ValidationResult(
                    errorMessage,
                    new string[] { objectProperties.Name(v => v.NumberOfWeeks) });
        }
      }

      // Also reached when the inputs are present and the count is within the limit.
      return ValidationResult.Success;
    }
    #endregion
    #endregion

    /// <summary>
    /// Represents whether the LeagueDetailViewModel is for a league
    /// that is youth or non-youth.
    /// </summary>
    /// <value>
    /// <c>true</c> if a youth league; otherwise, <c>false</c>;
    /// </value>
    public bool IsYouthLeague { get; set; }

    /// <summary>
    /// Represents whether the LeagueDetailViewModel is for a league
    /// that is traveling or non-traveling.
    /// </summary>
    /// <value>
    /// <c>true</c> if a traveling league; otherwise, <c>false</c>;
    /// </value>
    public bool IsTravelingLeague { get; set; }

    private bool _HasToggledToActive;
    /// <summary>
    /// Represents whether the league's status has been toggled to 
    /// 'active' during this particular action.
    /// </summary>
    /// <value>
    ///   <c>true</c> if has been toggled to 'active' during this particular action; otherwise, <c>false</c>.
    /// </value>
    public bool HasToggledToActive
    {
      // Set from outside. This class does not derive it from IsActive or OriginalIsActive.
      get { return _HasToggledToActive; }
      set
      {
        if (_HasToggledToActive == value) return;
        _HasToggledToActive = value;
        OnPropertyChanged("HasToggledToActive");
      }
    }
    #endregion
  }
}
