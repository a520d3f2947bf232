/*
 * Holds the editable state of one bowler-achievement detail screen: where and when the games were
 * bowled, the center, the scores, the local and national award choices and their dates, the lookup
 * lists that feed the pickers, and a set of enable, visibility and problem flags. Most properties
 * follow one pattern: the setter compares the new value with its private field, returns early when
 * they are equal, stores the value, then calls OnPropertyChanged with the property's own name. Two
 * read-only properties, IsHandSelectionEnabled and IsHighScoreVisible, are computed on each read
 * from BowlerAchievement and LocalAssociation. The LocalAssociation setter also announces
 * IsHighScoreVisible, because that getter reads it. Validation limits are declared as
 * data-annotation attributes on the properties, and no setter here checks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.DirtyAttributes;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// OnPropertyChanged is not declared in this class, so it comes from BaseViewModel or a type
    /// above it. Every notifying setter passes a hard-coded string, so renaming a property without
    /// also changing its string stops that property's notifications.
    /// </summary>
    public class BowlerAchievementDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the notifying properties. Each field is read and written only inside
        /// its own property in this class. Achievement, BowlerAchievement, BowlerAchievementId and
        /// IsAddressInfoVisible are auto-properties and have no field here.
        /// </summary>
        private NationalSendTo _nationalSendTo;
        private bool _canEdit;
        private long? _achievementId;
        private long? _PreviousAchievementId;
        private List<SimpleLookup> _achievements;
        private string _applicationStatus;
        private string _applicationStatusCode;
        private string _applicationStatusMessage;
        private List<Award> _awards;
        private OBSessionTypes _bowledIn;
        private string _bowledInName;
        private int? _bowledInSanctionNumber;
        private short? _bowlerCurrentAverage;
        private Center _center;
        private int? _centerCertificationNumber;
        private long? _centerId;
        private string _centerName;
        private List<SimpleLookup> _centers;
        private DateTime? _dateBowled;
        private DateTime? _dateReceivedAtLocal;
        private DateTime? _dateSubmitted;
        private string _gameFormat;
        private List<SimpleLookup> _gameFormats;
        private short? _gameScore1;
        private short? _gameScore2;
        private short? _gameScore3;
        private short? _gamesInAverage;
        private HandChoices _handUsed;
        private bool _isAchievmentEnabled;
        private bool _isApplicationSigned;
        private bool _isGameFormatEnabled;
        private bool _isLeagueNameEnabled;
        private bool _isLocalLeagueEnabled;
        private bool _isLocalSendToEnabled;
        private bool _isNationalSendtoEnabled;
        private bool _isNationalSendToLeagueEnabled;
        private bool _isOrderInfoVisible;
        private bool _isProblemWithAchievement;
        private bool _isProblemWithLocalAward;
        private bool _isProblemWithNationalAward;
        private bool _isValidAchievement;
        private OBSession _Session;
        private long? _sessionId;
        private LocalAssociation _localAssociation;
        private DateTime? _localAwardAcceptedDate;
        private DateTime? _localAwardFulfilledDate;
        private long? _previousLocalAwardId;
        private long? _localAwardId;
        private List<SimpleLookup> _localAwards;
        private bool _localCopyOnly;
        private string _localFulfilledBy;
        private string _localLeagueFulfillmentLabel;
        private LocalSendto _localSendTo;
        private DateTime? _nationalAwardAcceptedDate;
        private DateTime? _nationalAwardFulfilledDate;
        private long? _previousNationalAwardId;
        private long? _nationalAwardId;
        private List<SimpleLookup> _nationalAwards;
        private AwardFulfillmentChoices _nationalFulfilledBy;
        private Person _person;
        private long _personId;
        private short? _seriesScore;
        private string _sessionName;
        private string _gender;
        private string _ageType;
        private string _age;

        /// <summary>
        /// The assignments go through the public setters. Each field starts as null, so every
        /// assignment passes the equality check and calls OnPropertyChanged once. Because the five
        /// lookup lists and Awards start empty rather than null, binding code can enumerate them
        /// before any data is loaded. A later setter call can still assign null, because no setter
        /// checks for it.
        /// </summary>
        public BowlerAchievementDetailViewModel()
        {
            Centers = new List<SimpleLookup>();
            Achievements = new List<SimpleLookup>();
            LocalAwards = new List<SimpleLookup>();
            NationalAwards = new List<SimpleLookup>();
            GameFormats = new List<SimpleLookup>();
            Awards = new List<Award>();
        }

        public bool CanEdit
        {
            get
            {
                return _canEdit;
            }

            set
            {
                // The equality check comes first so that assigning the value the property already
                // holds raises no notification. Removing it would raise a change event on every
                // assignment, including repeated loads of the same data.
                if (_canEdit == value)
                {
                    return;
                }
                _canEdit = value;
                OnPropertyChanged("CanEdit");
            }
        }

        /// <summary>
        /// Plain auto-property, so replacing it raises no notification. The computed properties
        /// further down read BowlerAchievement.Achievement, not this property, and nothing in this
        /// class keeps the two in step.
        /// </summary>
        public Achievement Achievement { get; set; }

        public long? AchievementId
        {
            get
            {
                return _achievementId;
            }

            set
            {
                // For long?, == is lifted. Null compared with null is equal, so no notification is
                // raised. Null compared with 5, or 5 compared with 6, is unequal, so the new value
                // is stored and announced.
                if (_achievementId == value)
                {
                    return;
                }
                _achievementId = value;
                OnPropertyChanged("AchievementId");
            }
        }

        /// <summary>
        /// Held next to AchievementId as a separate value. This class never copies AchievementId
        /// into it, so both values come from whatever code loads the view model.
        /// </summary>
        public long? PreviousAchievementId
        {
            get
            {
                return _PreviousAchievementId;
            }

            set
            {
                if (_PreviousAchievementId == value)
                {
                    return;
                }
                _PreviousAchievementId = value;
                OnPropertyChanged("PreviousAchievementId");
            }
        }

        /// <summary>
        /// The list is compared by reference, because List does not overload ==. Adding or removing
        /// items on the existing list never reaches this setter and raises nothing. Only assigning
        /// a different list instance is announced.
        /// </summary>
        public List<SimpleLookup> Achievements
        {
            get
            {
                return _achievements; 
            }

            set
            {
                if (_achievements == value)
                {
                    return;
                }
                _achievements = value;
                OnPropertyChanged("Achievements");
            }
        }

        /// <summary>
        /// String == compares contents ordinally. Assigning an equal string from another source
        /// therefore raises nothing, while "Open" and "open" count as different. Unlike the next
        /// two properties, this one carries no DontChangeDirty attribute.
        /// </summary>
        public string ApplicationStatus
        {
            get
            {
                return _applicationStatus;
            }

            set
            {
                if (_applicationStatus == value)
                {
                    return;
                }
                _applicationStatus = value;
                OnPropertyChanged("ApplicationStatus");
            }
        }

        /// <summary>
        /// ApplicationStatusCode and ApplicationStatusMessage carry DontChangeDirty, while
        /// ApplicationStatus above does not. That split comes from whatever code reads the
        /// attribute, not from anything in these setters.
        /// </summary>
        [DontChangeDirty]
        public string ApplicationStatusCode
        {
            get
            {
                return _applicationStatusCode;
            }

            set
            {
                if (_applicationStatusCode == value)
                {
                    return;
                }
                _applicationStatusCode = value;
                OnPropertyChanged("ApplicationStatusCode");
            }
        }

        [DontChangeDirty]
        public string ApplicationStatusMessage
        {
            get
            {
                return _applicationStatusMessage;
            }

            set
            {
                if (_applicationStatusMessage == value)
                {
                    return;
                }
                _applicationStatusMessage = value;
                OnPropertyChanged("ApplicationStatusMessage");
            }
        }

        /// <summary>
        /// Holds Award objects rather than SimpleLookup entries. Nothing in this class links this
        /// list to LocalAwardId or NationalAwardId.
        /// </summary>
        public List<Award> Awards
        {
            get
            {
                return _awards;
            }

            set
            {
                if (_awards == value)
                {
                    return;
                }
                _awards = value;
                OnPropertyChanged("Awards");
            }
        }

        /// <summary>
        /// Enum equality compares the underlying values. Until the first assignment, the field
        /// holds the enum's zero value.
        /// </summary>
        public OBSessionTypes BowledIn
        {
            get
            {
                return _bowledIn;
            }

            set
            {
                if (_bowledIn == value)
                {
                    return;
                }
                _bowledIn = value;
                OnPropertyChanged("BowledIn");
            }
        }

        /// <summary>
        /// The setter stores a string of any length. The 30-character limit is only reported when
        /// validation runs over this object: 31 characters fail, while null passes because
        /// StringLength treats null as valid.
        /// </summary>
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string BowledInName
        {
            get
            {
                return _bowledInName;
            }

            set
            {
                if (_bowledInName == value)
                {
                    return;
                }
                _bowledInName = value;
                OnPropertyChanged("BowledInName");
            }
        }

        /// <summary>
        /// The bounds span the whole int range, so any non-null value passes. Null also passes,
        /// because Range treats null as valid. The {1} and {2} in the message are filled with the
        /// minimum and maximum.
        /// </summary>
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? BowledInSanctionNumber
        {
            get
            {
                return _bowledInSanctionNumber;
            }

            set
            {
                if (_bowledInSanctionNumber == value)
                {
                    return;
                }
                _bowledInSanctionNumber = value;
                OnPropertyChanged("BowledInSanctionNumber");
            }
        }

        /// <summary>
        /// Auto-property with no notification. IsHandSelectionEnabled and IsHighScoreVisible both
        /// read it, so replacing it raises no change for either of them. No setter in this class
        /// announces IsHandSelectionEnabled at all.
        /// </summary>
        public BowlerAchievement BowlerAchievement { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other id properties, so it starts at 0 and cannot hold null.
        /// </summary>
        public long BowlerAchievementId { get; set; }

        /// <summary>
        /// Validation accepts 0 through 300 inclusive. For example, 300 passes, 301 fails, and null
        /// passes. The setter itself stores any short.
        /// </summary>
        [Range(0, 300, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? BowlerCurrentAverage
        {
            get
            {
                return _bowlerCurrentAverage;
            }

            set
            {
                if (_bowlerCurrentAverage == value)
                {
                    return;
                }
                _bowlerCurrentAverage = value;
                OnPropertyChanged("BowlerCurrentAverage");
            }
        }

        /// <summary>
        /// The comparison uses Center's == operator. CenterId, CenterName and
        /// CenterCertificationNumber are separate properties, and nothing here derives them from
        /// this object or keeps them matching it.
        /// </summary>
        public Center Center
        {
            get
            {
                return _center;
            }

            set
            {
                if (_center == value)
                {
                    return;
                }
                _center = value;
                OnPropertyChanged("Center");
            }
        }

        /// <summary>
        /// As with BowledInSanctionNumber, the full int range means only the nullable type limits
        /// what is accepted.
        /// </summary>
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? CenterCertificationNumber
        {
            get
            {
                return _centerCertificationNumber;
            }

            set
            {
                if (_centerCertificationNumber == value)
                {
                    return;
                }
                _centerCertificationNumber = value;
                OnPropertyChanged("CenterCertificationNumber");
            }
        }

        /// <summary>
        /// Nullable, so a center can be left unselected. No check ties this id to an entry in
        /// Centers.
        /// </summary>
        public long? CenterId
        {
            get
            {
                return _centerId;
            }

            set
            {
                if (_centerId == value)
                {
                    return;
                }
                _centerId = value;
                OnPropertyChanged("CenterId");
            }
        }

        /// <summary>
        /// Up to 50 characters pass validation, and null passes. The setter stores longer text
        /// without trimming it.
        /// </summary>
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        public string CenterName
        {
            get
            {
                return _centerName;
            }

            set
            {
                if (_centerName == value)
                {
                    return;
                }
                _centerName = value;
                OnPropertyChanged("CenterName");
            }
        }

        /// <summary>
        /// Same reference-only change detection as Achievements: filling the existing list in place
        /// raises no notification.
        /// </summary>
        public List<SimpleLookup> Centers
        {
            get
            {
                return _centers;
            }

            set
            {
                if (_centers == value)
                {
                    return;
                }
                _centers = value;
                OnPropertyChanged("Centers");
            }
        }

        /// <summary>
        /// Required makes null fail validation, which DateTime? otherwise allows. DateBowled takes
        /// SQLDate with no argument, while DateReceivedAtLocal below takes SQLDate(true) and has no
        /// Required.
        /// </summary>
        [SQLDate]
        [Required(ErrorMessage = "Field is Required")]
        public DateTime? DateBowled
        {
            get
            {
                return _dateBowled;
            }

            set
            {
                // DateTime equality compares ticks and ignores Kind. A value with the same instant
                // but a different Kind therefore counts as equal and is not stored or announced.
                if (_dateBowled == value)
                {
                    return;
                }
                _dateBowled = value;
                OnPropertyChanged("DateBowled");
            }
        }

        /// <summary>
        /// Without Required, null passes validation here, so the date can stay empty.
        /// </summary>
        [SQLDate(true)]
        public DateTime? DateReceivedAtLocal
        {
            get
            {
                return _dateReceivedAtLocal;
            }

            set
            {
                if (_dateReceivedAtLocal == value)
                {
                    return;
                }
                _dateReceivedAtLocal = value;
                OnPropertyChanged("DateReceivedAtLocal");
            }
        }

        /// <summary>
        /// No validation attributes, so any date or null is accepted.
        /// </summary>
        public DateTime? DateSubmitted
        {
            get
            {
                return _dateSubmitted;
            }

            set
            {
                if (_dateSubmitted == value)
                {
                    return;
                }
                _dateSubmitted = value;
                OnPropertyChanged("DateSubmitted");
            }
        }

        /// <summary>
        /// Validation allows at most two characters: "AB" passes and "ABC" fails. Nothing checks
        /// that the value matches an entry in GameFormats.
        /// </summary>
        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public string GameFormat
        {
            get
            {                
                return _gameFormat;
            }

            set
            {
                if (_gameFormat == value)
                {
                    return;
                }

                _gameFormat = value;
                OnPropertyChanged("GameFormat");                
            }
        }

        /// <summary>
        /// Lookup source for GameFormat, using the same reference-only change detection as the
        /// other lists.
        /// </summary>
        public List<SimpleLookup> GameFormats
        {
            get
            {
                return _gameFormats;
            }

            set
            {
                if (_gameFormats == value)
                {
                    return;
                }
                _gameFormats = value;
                OnPropertyChanged("GameFormats");
            }
        }

        /// <summary>
        /// Each of the three game scores is validated separately to 0 through 300, and null means
        /// no score entered.
        /// </summary>
        [Range(0, 300, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? GameScore1
        {
            get
            {
                return _gameScore1;
            }

            set
            {
                if (_gameScore1 == value)
                {
                    return;
                }
                _gameScore1 = value;
                OnPropertyChanged("GameScore1");
            }
        }

        /// <summary>
        /// Same 0 through 300 rule as GameScore1. Nothing links this score to SeriesScore.
        /// </summary>
        [Range(0, 300, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? GameScore2
        {
            get
            {
                return _gameScore2;
            }

            set
            {
                if (_gameScore2 == value)
                {
                    return;
                }
                _gameScore2 = value;
                OnPropertyChanged("GameScore2");
            }
        }

        /// <summary>
        /// Same 0 through 300 rule. A null here does not affect the other two scores.
        /// </summary>
        [Range(0, 300, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? GameScore3
        {
            get
            {
                return _gameScore3;
            }

            set
            {
                if (_gameScore3 == value)
                {
                    return;
                }
                _gameScore3 = value;
                OnPropertyChanged("GameScore3");
            }
        }

        /// <summary>
        /// The Int16 bounds match short's own range, so every non-null value passes and null also
        /// passes.
        /// </summary>
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? GamesInAverage
        {
            get
            {
                return _gamesInAverage;
            }

            set
            {
                if (_gamesInAverage == value)
                {
                    return;
                }
                _gamesInAverage = value;
                OnPropertyChanged("GamesInAverage");
            }
        }

        /// <summary>
        /// The setter stores any choice even when IsHandSelectionEnabled is false. That getter only
        /// reports whether the choice applies and does not guard this property.
        /// </summary>
        public HandChoices HandUsed
        {
            get
            {
                return _handUsed;
            }

            set
            {
                if (_handUsed == value)
                {
                    return;
                }
                _handUsed = value;
                OnPropertyChanged("HandUsed");
            }
        }

        /// <summary>
        /// The notification string must keep the spelling IsAchievmentEnabled to match the property
        /// name exactly.
        /// </summary>
        public bool IsAchievmentEnabled
        {
            get
            {
                return _isAchievmentEnabled;
            }

            set
            {
                if (_isAchievmentEnabled == value)
                {
                    return;
                }
                _isAchievmentEnabled = value;
                OnPropertyChanged("IsAchievmentEnabled");
            }
        }

        /// <summary>
        /// Auto-property with no backing field and no notification, so a change after binding is
        /// not announced.
        /// </summary>
        public bool IsAddressInfoVisible { get; set; }

        /// <summary>
        /// A plain stored flag. Nothing in this class sets it from other values.
        /// </summary>
        public bool IsApplicationSigned
        {
            get
            {
                return _isApplicationSigned;
            }

            set
            {               
                if (_isApplicationSigned == value)
                {
                    return;
                }

                _isApplicationSigned = value;
                OnPropertyChanged("IsApplicationSigned");
            }
        }

        /// <summary>
        /// No DontChangeDirty here, unlike the group of enable flags starting at
        /// IsLeagueNameEnabled.
        /// </summary>
        public bool IsGameFormatEnabled
        {
            get
            {
                return _isGameFormatEnabled;
            }

            set
            {
                if (_isGameFormatEnabled == value)
                {
                    return;
                }

                _isGameFormatEnabled = value;
                OnPropertyChanged("IsGameFormatEnabled");
            }
        }

        /// <summary>
        /// Computed on every read and has no setter. Each null check returns false instead of
        /// throwing: with BowlerAchievement null, or with it set but its Achievement null, the
        /// result is false before the Sponsor is read.
        /// </summary>
        public bool IsHandSelectionEnabled
        {
            get
            {
                if (BowlerAchievement == null)
                {
                    return false; 
                }

                if (BowlerAchievement.Achievement == null)
                {
                    return false;
                }

                // Hand choice is allowed only when the achievement's Sponsor equals the FENROVAN
                // sponsor code; every other sponsor code gives false.
                if (BowlerAchievement.Achievement.Sponsor != SponsorChoices.FENROVAN.Code)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// The checks run in a fixed order. The association is checked first, so a national
        /// association returns true even when BowlerAchievement is null. For a non-national
        /// association the result needs a non-null BowlerAchievement and Achievement, and a
        /// HighScore that does not compare equal to false.
        /// </summary>
        public bool IsHighScoreVisible
        {
            get
            {
                if (LocalAssociation == null)
                {
                    return false; 
                }

                // Example: with IsNational true the method returns here, and the achievement's
                // HighScore is never read.
                if (LocalAssociation.IsNational)
                {
                    return true;
                }
                 
                if (BowlerAchievement == null)
                {
                    return false;
                }

                if (BowlerAchievement.Achievement == null)
                {
                    return false;
                }

                // Example: for a non-national association with HighScore false the result is
                // false, and with HighScore true it is true.
                if (BowlerAchievement.Achievement.HighScore == false)
                {
                    return false;
                }

                return true;
            }            
        }

        /// <summary>
        /// This flag and the enable, visibility, problem and validity flags that follow all carry
        /// DontChangeDirty. Each is a stored value set from outside and is not computed from other
        /// properties.
        /// </summary>
        [DontChangeDirty]
        public bool IsLeagueNameEnabled
        {
            get
            {
                return _isLeagueNameEnabled;
            }

            set
            {
                if (_isLeagueNameEnabled == value)
                {
                    return;
                }

                _isLeagueNameEnabled = value;
                OnPropertyChanged("IsLeagueNameEnabled");
            }
        }

        /// <summary>
        /// Stored value only. Nothing here derives it from LocalAssociation or the award fields.
        /// </summary>
        [DontChangeDirty]
        public bool IsLocalLeagueEnabled
        {
            get
            {
                return _isLocalLeagueEnabled;
            }

            set
            {
                if (_isLocalLeagueEnabled == value)
                {
                    return;
                }

                _isLocalLeagueEnabled = value;
                OnPropertyChanged("IsLocalLeagueEnabled");
            }
        }

        /// <summary>
        /// Stored flag. Enabling or disabling it does not change LocalSendTo.
        /// </summary>
        [DontChangeDirty]
        public bool IsLocalSendToEnabled
        {
            get
            {
                return _isLocalSendToEnabled;
            }

            set
            {
                if (_isLocalSendToEnabled == value)
                {
                    return;
                }

                _isLocalSendToEnabled = value;
                OnPropertyChanged("IsLocalSendToEnabled");
            }
        }

        /// <summary>
        /// Stored flag. It is spelled IsNationalSendtoEnabled, and its notification string must
        /// match that spelling.
        /// </summary>
        [DontChangeDirty]
        public bool IsNationalSendtoEnabled
        {
            get
            {
                return _isNationalSendtoEnabled;
            }

            set
            {
                if (_isNationalSendtoEnabled == value)
                {
                    return;
                }

                _isNationalSendtoEnabled = value;
                OnPropertyChanged("IsNationalSendtoEnabled");
            }
        }

        /// <summary>
        /// Stored flag that is separate from IsNationalSendtoEnabled. Neither one updates the
        /// other.
        /// </summary>
        [DontChangeDirty]
        public bool IsNationalSendToLeagueEnabled
        {
            get
            {                
                return _isNationalSendToLeagueEnabled;
            }

            set
            {
                if (_isNationalSendToLeagueEnabled == value)
                {
                    return;
                }

                _isNationalSendToLeagueEnabled = value;
                OnPropertyChanged("IsNationalSendToLeagueEnabled");
            }
        }

        /// <summary>
        /// Unlike IsAddressInfoVisible, this visibility flag notifies on change.
        /// </summary>
        [DontChangeDirty]
        public bool IsOrderInfoVisible
        {
            get
            {
                return _isOrderInfoVisible;
            }

            set
            {
                if (_isOrderInfoVisible == value)
                {
                    return;
                }

                _isOrderInfoVisible = value;
                OnPropertyChanged("IsOrderInfoVisible");
            }
        }

        /// <summary>
        /// The three problem flags are not derived from validation results in this class. They hold
        /// whatever the loading code assigns.
        /// </summary>
        [DontChangeDirty]
        public bool IsProblemWithAchievement
        {
            get
            {
                return _isProblemWithAchievement;
            }

            set
            {               
                if (_isProblemWithAchievement == value)
                {
                    return;
                }

                _isProblemWithAchievement = value;
                OnPropertyChanged("IsProblemWithAchievement");
            }
        }

        /// <summary>
        /// Stored flag. Nothing ties it to LocalAwardId being empty or filled.
        /// </summary>
        [DontChangeDirty]
        public bool IsProblemWithLocalAward
        {
            get
            {
                return _isProblemWithLocalAward;
            }

            set
            {                
                if (_isProblemWithLocalAward == value)
                {
                    return;
                }

                _isProblemWithLocalAward = value;
                OnPropertyChanged("IsProblemWithLocalAward");
            }
        }

        /// <summary>
        /// Stored flag, set independently of the local one above.
        /// </summary>
        [DontChangeDirty]
        public bool IsProblemWithNationalAward
        {
            get
            {
                return _isProblemWithNationalAward;
            }

            set
            {                
                if (_isProblemWithNationalAward == value)
                {
                    return;
                }

                _isProblemWithNationalAward = value;
                OnPropertyChanged("IsProblemWithNationalAward");
            }
        }

        /// <summary>
        /// Not computed from the validation attributes on this class. It is a stored value like the
        /// other flags.
        /// </summary>
        [DontChangeDirty]
        public bool IsValidAchievement
        {
            get
            {
                return _isValidAchievement;
            }

            set
            {                
                if (_isValidAchievement == value)
                {
                    return;
                }

                _isValidAchievement = value;
                OnPropertyChanged("IsValidAchievement");
            }
        }
         
        /// <summary>
        /// Session, SessionId and SessionName are separate properties, and none of their setters
        /// updates the others.
        /// </summary>
        public OBSession Session
        {
            get
            {
                return _Session;
            }

            set
            {
                if (_Session == value)
                {
                    return;
                }
                _Session = value;
                OnPropertyChanged("Session");
            }
        }

        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? SessionId
        {
            get
            {
                return _sessionId;
            }

            set
            {
                if (_sessionId == value)
                {
                    return;
                }
                _sessionId = value;
                OnPropertyChanged("SessionId");
            }
        }

        /// <summary>
        /// The getter of IsHighScoreVisible reads LocalAssociation, so this setter announces that
        /// name as well. Removing that call would leave bound views showing the visibility computed
        /// for the previous association.
        /// </summary>
        public LocalAssociation LocalAssociation
        {
            get
            {
                return _localAssociation;
            }

            set
            {
                if (_localAssociation == value)
                {
                    return;
                }
          
                // The field is assigned before both notifications, so a listener that reads
                // IsHighScoreVisible during the first call already sees the new association.
                _localAssociation = value;
                OnPropertyChanged("IsHighScoreVisible");
                OnPropertyChanged("LocalAssociation");
            }
        }

        /// <summary>
        /// No check orders the accepted date before the fulfilled date. Each date is stored
        /// independently.
        /// </summary>
        public DateTime? LocalAwardAcceptedDate
        {
            get
            {
                return _localAwardAcceptedDate;
            }

            set
            {
                if (_localAwardAcceptedDate == value)
                {
                    return;
                }

                _localAwardAcceptedDate = value;
                OnPropertyChanged("LocalAwardAcceptedDate");
            }
        }

        /// <summary>
        /// Stored independently of LocalAwardAcceptedDate, and null is allowed.
        /// </summary>
        public DateTime? LocalAwardFulfilledDate
        {
            get
            {
                return _localAwardFulfilledDate;
            }

            set
            {
                if (_localAwardFulfilledDate == value)
                {
                    return;
                }

                _localAwardFulfilledDate = value;
                OnPropertyChanged("LocalAwardFulfilledDate");
            }
        }

        /// <summary>
        /// A separate value from LocalAwardId. This class never copies one into the other.
        /// </summary>
        public long? PreviousLocalAwardId
        {
            get
            {
                return _previousLocalAwardId;
            }

            set
            {
                if (_previousLocalAwardId == value)
                {
                    return;
                }

                _previousLocalAwardId = value;
                OnPropertyChanged("PreviousLocalAwardId");
            }
        }

        /// <summary>
        /// Nullable, so no local award may be chosen. Nothing checks that the id appears in
        /// LocalAwards.
        /// </summary>
        public long? LocalAwardId
        {
            get
            {
                return _localAwardId;
            }

            set
            {
                if (_localAwardId == value)
                {
                    return;
                }

                _localAwardId = value;
                OnPropertyChanged("LocalAwardId");
            }
        }

        /// <summary>
        /// Carries DontChangeDirty, while Centers, Achievements and GameFormats do not, even though
        /// all of them are lookup lists.
        /// </summary>
        [DontChangeDirty]
        public List<SimpleLookup> LocalAwards
        {
            get
            {
                return _localAwards;
            }

            set
            {
                if (_localAwards == value)
                {
                    return;
                }

                _localAwards = value;
                OnPropertyChanged("LocalAwards");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public bool LocalCopyOnly
        {
            get
            {
                return _localCopyOnly;
            }

            set
            {
                if (_localCopyOnly == value)
                {
                    return;
                }
                _localCopyOnly = value;
                OnPropertyChanged("LocalCopyOnly");
            }
        }

        /// <summary>
        /// Stored as free text, while the national counterpart NationalFulfilledBy uses the
        /// AwardFulfillmentChoices type.
        /// </summary>
        public string LocalFulfilledBy
        {
            get
            {
                return _localFulfilledBy;
            }

            set
            {
                if (_localFulfilledBy == value)
                {
                    return;
                }

                _localFulfilledBy = value;
                OnPropertyChanged("LocalFulfilledBy");
            }
        }

        /// <summary>
        /// Display text stored as given. Its notification lets bound labels refresh when it is
        /// reassigned.
        /// </summary>
        public string LocalLeagueFulfillmentLabel
        {
            get
            {
                return _localLeagueFulfillmentLabel;
            }

            set
            {
                if (_localLeagueFulfillmentLabel == value)
                {
                    return;
                }

                _localLeagueFulfillmentLabel = value;
                OnPropertyChanged("LocalLeagueFulfillmentLabel");
            }
        }

        /// <summary>
        /// The comparison uses the LocalSendto type's == operator. This value is stored whatever
        /// IsLocalSendToEnabled holds.
        /// </summary>
        public LocalSendto LocalSendTo
        {
            get
            {
                 return _localSendTo;
            }

            set
            {
                if (_localSendTo == value)
                {
                    return;
                }
                _localSendTo = value;
                OnPropertyChanged("LocalSendTo");
            }
        }

        /// <summary>
        /// Stored independently of NationalAwardFulfilledDate, with no ordering check between the
        /// two.
        /// </summary>
        public DateTime? NationalAwardAcceptedDate
        {
            get
            {
                return _nationalAwardAcceptedDate;
            }

            set
            {
                if (_nationalAwardAcceptedDate == value)
                {
                    return;
                }

                _nationalAwardAcceptedDate = value;
                OnPropertyChanged("NationalAwardAcceptedDate");
            }
        }

        /// <summary>
        /// Null is allowed, and no check ties this date to NationalAwardId being set.
        /// </summary>
        public DateTime? NationalAwardFulfilledDate
        {
            get
            {
                return _nationalAwardFulfilledDate;
            }

            set
            {
                if (_nationalAwardFulfilledDate == value)
                {
                    return;
                }

                _nationalAwardFulfilledDate = value;
                OnPropertyChanged("NationalAwardFulfilledDate");
            }
        }
        
        /// <summary>
        /// Kept next to NationalAwardId. This class never copies either value into the other.
        /// </summary>
        public long? PreviousNationalAwardId
        {
            get
            {
                return _previousNationalAwardId;
            }

            set
            {
                if (_previousNationalAwardId == value)
                {
                    return;
                }

                _previousNationalAwardId = value;
                OnPropertyChanged("PreviousNationalAwardId");
            }
        }
                               
        /// <summary>
        /// Nothing checks that the id appears in NationalAwards.
        /// </summary>
        public long? NationalAwardId
        {
            get
            {
                return _nationalAwardId;
            }

            set
            {
                if (_nationalAwardId == value)
                {
                    return;
                }

                _nationalAwardId = value;
                OnPropertyChanged("NationalAwardId");
            }
        }

        /// <summary>
        /// Like LocalAwards, this list carries DontChangeDirty, and only assigning a new list
        /// instance is announced.
        /// </summary>
        [DontChangeDirty]
        public List<SimpleLookup> NationalAwards
        {
            get
            {
                return _nationalAwards;
            }

            set
            {
                if (_nationalAwards == value)
                {
                    return;
                }

                _nationalAwards = value;
                OnPropertyChanged("NationalAwards");
            }
        }

        /// <summary>
        /// Enum comparison is by value. Until assigned, the field holds the enum's zero value.
        /// </summary>
        public AwardFulfillmentChoices NationalFulfilledBy
        {
            get
            {
                return _nationalFulfilledBy;
            }

            set
            {
                if (_nationalFulfilledBy == value)
                {
                    return;
                }

                _nationalFulfilledBy = value;
                OnPropertyChanged("NationalFulfilledBy");
            }
        }

        /// <summary>
        /// Stored whatever IsNationalSendtoEnabled holds. The comparison uses NationalSendTo's ==
        /// operator.
        /// </summary>
        public NationalSendTo NationalSendTo
        {
            get
            {
                return _nationalSendTo;
            }

            set
            {
                if (_nationalSendTo == value)
                {
                    return;
                }

                _nationalSendTo = value;
                OnPropertyChanged("NationalSendTo");
            }
        }

        /// <summary>
        /// Person and PersonId are independent. Setting one does not update the other.
        /// </summary>
        public Person Person
        {
            get
            {
                return _person;
            }

            set
            {
                if (_person == value)
                {
                    return;
                }
                _person = value;
                OnPropertyChanged("Person");
            }
        }

        /// <summary>
        /// Int64 bounds cover every long, so any value passes. Being non-nullable, it starts at 0.
        /// </summary>
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long PersonId
        {
            get
            {
                return _personId;
            }

            set
            {
                if (_personId == value)
                {
                    return;
                }
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        /// <summary>
        /// The 900 limit equals three games at the 300 per-game cap, but the series is not computed
        /// from GameScore1 to GameScore3. Scores of 200, 210 and 190 leave SeriesScore unchanged
        /// unless 600 is assigned.
        /// </summary>
        [Range(0, 900, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? SeriesScore
        {
            get
            {
                return _seriesScore;
            }

            set
            {
                if (_seriesScore == value)
                {
                    return;
                }
                _seriesScore = value;
                OnPropertyChanged("SeriesScore");
            }
        }

        /// <summary>
        /// Stored text. It is not derived from Session or SessionId.
        /// </summary>
        public string SessionName
        {
            get
            {
                return _sessionName;
            }

            set
            {
                if (_sessionName == value)
                {
                    return;
                }
                _sessionName = value;
                OnPropertyChanged("SessionName");
            }
        }

        /// <summary>
        /// Free text with no length or value check.
        /// </summary>
        public string Gender
        {
            get
            {
                return _gender;
            }

            set
            {
                if (_gender == value)
                {
                    return;
                }
                _gender = value;
                OnPropertyChanged("Gender");
            }
        }

        /// <summary>
        /// Stored as text and compared ordinally, so values that differ only in case count as
        /// different.
        /// </summary>
        public string AgeType
        {
            get
            {
                return _ageType;
            }

            set
            {
                if (_ageType == value)
                {
                    return;
                }
                _ageType = value;
                OnPropertyChanged("AgeType");
            }
        }

        /// <summary>
        /// Held as a string, so no numeric range applies. "12" and "12 " are different values and
        /// both raise a notification when assigned in turn.
        /// </summary>
        public string Age
        {
            get
            {
                return _age;
            }

            set
            {
                if (_age == value)
                {
                    return;
                }
                _age = value;
                OnPropertyChanged("Age");
            }
        }
    }
}
