/*
 * Holds one bowler's achievement application as a change-tracked record: game and series scores,
 * ball and lane details, where it was bowled, chosen awards, mailing addresses for local and
 * national delivery, engraving and personalization text, and the dates each award step was
 * reached. Every stored property has the same setter. It passes the property name, the value still
 * in the backing field and the incoming value to TrackChange, overwrites the field, then raises
 * OnPropertyChangedWithoutTrack, both inherited from DatabaseEntity. Attributes tie properties to
 * transmittal codes, foreign keys and validation limits. The members at the end derive values from
 * the stored ones: they turn single-character codes into typed choices and read validity from the
 * reason strings.
 */
#pragma warning disable 1591, 0168
namespace FENROVAN.WinLABS.Entities
{ 
	using System;
	using FENROVAN.WinLABS.Entities.Attributes;
	
	
	/// <summary>
	/// The BowlerAchievement class.
    /// </summary>
	public class BowlerAchievement : DatabaseEntity, ITransmittable, IXmitChange, ISystemOfRecord, IYouthObject, IPersonRelation, IEntity
	{
		// Backing variables
		
		private Int64 _id;
 
		/// <summary>
		/// Non-nullable, so a new instance holds 0 here until PersonId is assigned; _achievementId
		/// below behaves the same way.
		/// </summary>
		private Int64 _personId;
 
		private DateTime _dateBowled;
 
		private Int64 _achievementId;
 
		private Boolean _xmitChangeFlag;
 
		private Boolean _printed700Flag;
 
		private Boolean _transmitted;
 
		private Int64? _nationalAwardId;
 
		private Int64? _localAwardId;
 
		private DateTime? _dateReceivedAtLocal;
 
		/// <summary>
		/// The score fields are nullable, so null can be told apart from an actual score of 0;
		/// Int16 reaches 32767, well above the 900 allowed for a series.
		/// </summary>
		private Int16? _gameScore1;
 
		private Int16? _gameScore2;
 
		private Int16? _gameScore3;
 
		private Int16? _seriesScore;
 
		private String _makeOfBall;
 
		private String _serialNumber;
 
		private Int32? _bowlerHomeAssociationNumber;
 
		private Int32? _centerCertificationNumber;
 
		private String _lanesBowledOn;
 
		private Boolean _membershipVerified;
 
		private String _bowledIn;
 
		private String _bowledInName;
 
		private Int32? _bowledInSanctionNumber;
 
		private Int16? _bowlerCurrentAverage;
 
		private Int16? _gamesInAverage;
 
		private String _jacketOrShirtSize;
 
		private Boolean _appSignedByLeagueOrTournament;
 
		private String _applicationStatus;
 
		private Boolean _isValidAchievement;
 
		private String _achievementInvalidReasons;
 
		private String _nationalAwardNotAcceptedReasons;
 
		private String _followUpNotes;
 
		private Boolean _awardChoiceSignedByBowler;
 
		private Int16? _storedPinPointsUsed;
 
		private Int16? _pinPointsRedeemed;
 
		private String _mailToName;
 
		private String _mailToAddress1;
 
		private String _mailToAddress2;
 
		private String _mailToCity;
 
		private String _mailToState;
 
		private String _mailToZip;
 
		private Boolean _localCopyOnly;
 
		private String _centerName;
 
		private String _sendTo;
 
		private DateTime? _nationalAwardDateFulfilled;
 
		private DateTime? _localAwardDateFulfilled;
 
		private DateTime? _nationalAwardDateReceivedAtLocal;
 
		private DateTime? _nationalAwardDateAccepted;
 
		private DateTime? _localAwardDateAccepted;
 
		private String _rulesViolated;
 
		private Boolean _applicationClosed;
 
		private DateTime? _dateSubmitted;
 
		private String _nationalFulfilledBy;
 
		private String _engravedLastName;
 
		private String _engravedFirstName;
 
		private String _engravedMiddleInit;
 
		private String _engravedLineage;
 
		/// <summary>
		/// Single rather than an integer, so a fractional size such as 7.5 can be stored as given.
		/// </summary>
		private Single? _ringSize;
 
		private Int64? _oBSessionId;
 
		private String _gameFormat;
 
		private Boolean _lanesPassedInspection;
 
		private String _pinPointItemsAndQuantity;
 
		/// <summary>
		/// Non-nullable and, unlike almost every other stored value, its property carries neither
		/// XmitChange nor any transmittal-code attribute.
		/// </summary>
		private Int16 _replicationLock;
 
		private String _mailToCountry;
 
		private String _handUsed;
 
		private String _modelOfBall;
 
		private Boolean _serialNumberOnBall;
 
		private String _nationalSendTo;
 
		private String _nationalMailToName;
 
		private String _nationalMailToAddress1;
 
		private String _nationalMailToAddress2;
 
		private String _nationalMailToCity;
 
		private String _nationalMailToState;
 
		private String _nationalMailToZip;
 
		private String _nationalMailToCountry;
 
		private Int64 _systemOfRecordKey;
 
		private Int16 _systemOfRecordId;
 
		private String _bowlerHomeAssocAffiliation;
 
		private Int64? _homeAssociationId;
 
		private Boolean _addPersonalizations;
 
		private String _ringPersonalization1;
 
		private String _ringPersonalization2;
 
		private String _jacketPersonalization1;
 
		private String _jacketPersonalization2;
 
		private String _numberOfScores;
 
		private String _secondPlusAwardOfSeason;
 
		private Int32? _topDesign;
 
		/// <summary>
		/// Backs IsYouth, which also has no attributes, so only the setter's tracking and change
		/// notification apply to it.
		/// </summary>
		private Boolean _isYouth; 

		// Public properties
		
		
		
		[XmitChange]
		[TransmittalCode("0900", 15, 0, 1, 0, 1)]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override Int64 Id
		{
			// Id overrides a base member, so callers holding the object as a DatabaseEntity still
			// read and write this field.
			get { return _id; }
			// TrackChange must run before the assignment, because its second argument is read from
			// the field and is only the previous value at that moment; moving the assignment first
			// would pass the new value twice. No equality check comes first, so assigning the
			// value already stored still calls TrackChange and raises the notification.
			// OnPropertyChangedWithoutTrack runs last, so anything it triggers reads the new
			// value.
			set { TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}
		
		/// <summary>
		/// In every ForeignKey attribute here the last argument is false for the two non-nullable
		/// keys, PersonId and AchievementId, and true for each nullable key: NationalAwardId,
		/// LocalAwardId, OBSessionId and HomeAssociationId.
		/// </summary>
		[TransmittalCode("0904", 15, 0, 3, 0, 3)]
		[ForeignKey("BowlerAchievement$PeopleBowlerAchievements", "BowlerAchievement", "PersonId", "Person", "Id", false)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Int64 PersonId
		{
			get { return _personId; }
			set { TrackChange("PersonId", _personId, value);
				_personId = value;
				OnPropertyChangedWithoutTrack("PersonId");
			}
		}
		
		/// <summary>
		/// This is the only date whose SQLDate attribute has no argument, and the only non-nullable
		/// date; every nullable date below uses SQLDate(true).
		/// </summary>
		[XmitChange]
		[TransmittalCode("0906", 8, 0, 4, 0, 4)]
		[SQLDate]
		public System.DateTime DateBowled
		{
			get { return _dateBowled; }
			set { TrackChange("DateBowled", _dateBowled, value);
				_dateBowled = value;
				OnPropertyChangedWithoutTrack("DateBowled");
			}
		}
		
		/// <summary>
		/// Setting AchievementId does not change the Achievement navigation property further down,
		/// and setting Achievement does not change this id, so the two can point at different rows
		/// until the caller aligns them.
		/// </summary>
		[TransmittalCode("0909", 15, 0, 5, 0, 5)]
		[ForeignKey("BowlerAchievement$AchievementBowlerAchievements", "BowlerAchievement", "AchievementId", "Achievement", "Id", false)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Int64 AchievementId
		{
			get { return _achievementId; }
			set { TrackChange("AchievementId", _achievementId, value);
				_achievementId = value;
				OnPropertyChangedWithoutTrack("AchievementId");
			}
		}
		
		/// <summary>
		/// XmitChangeFlag, Printed700Flag and Transmitted carry no attributes, so they have no
		/// transmittal code and no XmitChange mark; their setters still track each change.
		/// </summary>
		public Boolean XmitChangeFlag
		{
			get { return _xmitChangeFlag; }
			set { TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
				_xmitChangeFlag = value;
				OnPropertyChangedWithoutTrack("XmitChangeFlag");
			}
		}
		
		public Boolean Printed700Flag
		{
			get { return _printed700Flag; }
			set { TrackChange("Printed700Flag", _printed700Flag, value);
				_printed700Flag = value;
				OnPropertyChangedWithoutTrack("Printed700Flag");
			}
		}
		
		public Boolean Transmitted
		{
			get { return _transmitted; }
			set { TrackChange("Transmitted", _transmitted, value);
				_transmitted = value;
				OnPropertyChangedWithoutTrack("Transmitted");
			}
		}
		
		/// <summary>
		/// NationalAwardId and LocalAwardId both reference Award.Id through separate relation
		/// names, so the national and local awards are chosen independently and either can be null.
		/// </summary>
		[TransmittalCode("0911", 15, 0, 7, 0, 7)]
		[ForeignKey("BowlerAchievement$NationalAwardBowlerAchievements", "BowlerAchievement", "NationalAwardId", "Award", "Id", true)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int64> NationalAwardId
		{
			get { return _nationalAwardId; }
			set { TrackChange("NationalAwardId", _nationalAwardId, value);
				_nationalAwardId = value;
				OnPropertyChangedWithoutTrack("NationalAwardId");
			}
		}
		
		/// <summary>
		/// Paired with the LocalAward navigation property; as with the achievement, assigning one
		/// does not update the other.
		/// </summary>
		[TransmittalCode("0917", 11, 0, 49, 0, 49)]
		[ForeignKey("BowlerAchievement$LocalAwardBowlerAchievements", "BowlerAchievement", "LocalAwardId", "Award", "Id", true)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int64> LocalAwardId
		{
			get { return _localAwardId; }
			set { TrackChange("LocalAwardId", _localAwardId, value);
				_localAwardId = value;
				OnPropertyChangedWithoutTrack("LocalAwardId");
			}
		}
		
		/// <summary>
		/// Nullable, so the date stays null until it is set; SQLDate(true) marks this nullable
		/// form.
		/// </summary>
		[TransmittalCode("0914", 8, 0, 9, 0, 9)]
		[XmitChange]
		[SQLDate(true)]
		public Nullable<System.DateTime> DateReceivedAtLocal
		{
			get { return _dateReceivedAtLocal; }
			set { TrackChange("DateReceivedAtLocal", _dateReceivedAtLocal, value);
				_dateReceivedAtLocal = value;
				OnPropertyChangedWithoutTrack("DateReceivedAtLocal");
			}
		}
		
		/// <summary>
		/// Range allows 0 to 300 per game, and RangeAttribute treats null as valid. The setter does
		/// not check the range, so 301 is stored as given and is rejected only when DataAnnotations
		/// validation runs.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0924", 5, 0, 15, 0, 15)]
		[System.ComponentModel.DataAnnotations.Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> GameScore1
		{
			get { return _gameScore1; }
			set { TrackChange("GameScore1", _gameScore1, value);
				_gameScore1 = value;
				OnPropertyChangedWithoutTrack("GameScore1");
			}
		}
		
		[TransmittalCode("0926", 5, 0, 16, 0, 16)]
		[System.ComponentModel.DataAnnotations.Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		[XmitChange]
		public Nullable<Int16> GameScore2
		{
			get { return _gameScore2; }
			set { TrackChange("GameScore2", _gameScore2, value);
				_gameScore2 = value;
				OnPropertyChangedWithoutTrack("GameScore2");
			}
		}
		
		[TransmittalCode("0928", 5, 0, 17, 0, 17)]
		[System.ComponentModel.DataAnnotations.Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		[XmitChange]
		public Nullable<Int16> GameScore3
		{
			get { return _gameScore3; }
			set { TrackChange("GameScore3", _gameScore3, value);
				_gameScore3 = value;
				OnPropertyChangedWithoutTrack("GameScore3");
			}
		}
		
		/// <summary>
		/// The upper bound of 900 is three games at the 300 maximum. No code here checks that the
		/// series equals GameScore1 + GameScore2 + GameScore3, so games of 200, 210 and 220 with a
		/// series of 600 both store and validate.
		/// </summary>
		[TransmittalCode("0930", 5, 0, 18, 0, 18)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(0, 900, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> SeriesScore
		{
			get { return _seriesScore; }
			set { TrackChange("SeriesScore", _seriesScore, value);
				_seriesScore = value;
				OnPropertyChangedWithoutTrack("SeriesScore");
			}
		}
		
		/// <summary>
		/// StringLength is checked only by DataAnnotations validation, not by the setter, and a
		/// null string passes it; a 21-character make is stored until validation reports it.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0932", 0, 0, 19, 0, 19)]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		public String MakeOfBall
		{
			get { return _makeOfBall; }
			set { TrackChange("MakeOfBall", _makeOfBall, value);
				_makeOfBall = value;
				OnPropertyChangedWithoutTrack("MakeOfBall");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0934", 0, 0, 20, 0, 20)]
		[System.ComponentModel.DataAnnotations.StringLength(15, ErrorMessage = "Max Length is 15")]
		public String SerialNumber
		{
			get { return _serialNumber; }
			set { TrackChange("SerialNumber", _serialNumber, value);
				_serialNumber = value;
				OnPropertyChangedWithoutTrack("SerialNumber");
			}
		}
		
		/// <summary>
		/// The Range covers the full Int32 span, so validation accepts any value here; null is
		/// accepted as well.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0936", 0, 0, 21, 0, 21)]
		[System.ComponentModel.DataAnnotations.Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int32> BowlerHomeAssociationNumber
		{
			get { return _bowlerHomeAssociationNumber; }
			set { TrackChange("BowlerHomeAssociationNumber", _bowlerHomeAssociationNumber, value);
				_bowlerHomeAssociationNumber = value;
				OnPropertyChangedWithoutTrack("BowlerHomeAssociationNumber");
			}
		}
		
		/// <summary>
		/// Like the association number, this Range spans all of Int32, so only a null or a set
		/// value is possible, never a range error.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0938", 6, 0, 24, 0, 24)]
		[System.ComponentModel.DataAnnotations.Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int32> CenterCertificationNumber
		{
			get { return _centerCertificationNumber; }
			set { TrackChange("CenterCertificationNumber", _centerCertificationNumber, value);
				_centerCertificationNumber = value;
				OnPropertyChangedWithoutTrack("CenterCertificationNumber");
			}
		}
		
		/// <summary>
		/// Holds at most 6 characters, so two lane numbers with a separator, such as "11-12", fit.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0940", 0, 0, 26, 0, 26)]
		[System.ComponentModel.DataAnnotations.StringLength(6, ErrorMessage = "Max Length is 6")]
		public String LanesBowledOn
		{
			get { return _lanesBowledOn; }
			set { TrackChange("LanesBowledOn", _lanesBowledOn, value);
				_lanesBowledOn = value;
				OnPropertyChangedWithoutTrack("LanesBowledOn");
			}
		}
		
		/// <summary>
		/// Unlike most properties, the two position-like numbers in this transmittal attribute
		/// differ from each other; nothing in this class reads them.
		/// </summary>
		[TransmittalCode("0956", 0, 0, 38, 0, 39)]
		[XmitChange]
		public Boolean MembershipVerified
		{
			get { return _membershipVerified; }
			set { TrackChange("MembershipVerified", _membershipVerified, value);
				_membershipVerified = value;
				OnPropertyChangedWithoutTrack("MembershipVerified");
			}
		}
		
		/// <summary>
		/// This single-character code is what BowledInChoice reads and writes, so a change made
		/// through the choice is tracked here as a string change.
		/// </summary>
		[TransmittalCode("0942", 0, 0, 27, 0, 27)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String BowledIn
		{
			get { return _bowledIn; }
			set { TrackChange("BowledIn", _bowledIn, value);
				_bowledIn = value;
				OnPropertyChangedWithoutTrack("BowledIn");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0944", 0, 0, 28, 0, 28)]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String BowledInName
		{
			get { return _bowledInName; }
			set { TrackChange("BowledInName", _bowledInName, value);
				_bowledInName = value;
				OnPropertyChangedWithoutTrack("BowledInName");
			}
		}
		
		/// <summary>
		/// Another full-range Int32 Range, so validation only passes values through; nothing links
		/// it to BowledInName or BowledIn.
		/// </summary>
		[TransmittalCode("0946", 6, 0, 29, 0, 29)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int32> BowledInSanctionNumber
		{
			get { return _bowledInSanctionNumber; }
			set { TrackChange("BowledInSanctionNumber", _bowledInSanctionNumber, value);
				_bowledInSanctionNumber = value;
				OnPropertyChangedWithoutTrack("BowledInSanctionNumber");
			}
		}
		
		/// <summary>
		/// The Range spans all of Int16, so negative averages pass validation; the 0–300 game limit
		/// is not applied here.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0948", 5, 0, 30, 0, 30)]
		[System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> BowlerCurrentAverage
		{
			get { return _bowlerCurrentAverage; }
			set { TrackChange("BowlerCurrentAverage", _bowlerCurrentAverage, value);
				_bowlerCurrentAverage = value;
				OnPropertyChangedWithoutTrack("BowlerCurrentAverage");
			}
		}
		
		[TransmittalCode("0950", 5, 0, 31, 0, 31)]
		[System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[XmitChange]
		public Nullable<Int16> GamesInAverage
		{
			get { return _gamesInAverage; }
			set { TrackChange("GamesInAverage", _gamesInAverage, value);
				_gamesInAverage = value;
				OnPropertyChangedWithoutTrack("GamesInAverage");
			}
		}
		
		/// <summary>
		/// Up to 4 characters of free text; no list of sizes is checked in this class.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0954", 0, 0, 37, 0, 37)]
		[System.ComponentModel.DataAnnotations.StringLength(4, ErrorMessage = "Max Length is 4")]
		public String JacketOrShirtSize
		{
			get { return _jacketOrShirtSize; }
			set { TrackChange("JacketOrShirtSize", _jacketOrShirtSize, value);
				_jacketOrShirtSize = value;
				OnPropertyChangedWithoutTrack("JacketOrShirtSize");
			}
		}
		
		[TransmittalCode("0958", 0, 0, 40, 0, 40)]
		[XmitChange]
		public Boolean AppSignedByLeagueOrTournament
		{
			get { return _appSignedByLeagueOrTournament; }
			set { TrackChange("AppSignedByLeagueOrTournament", _appSignedByLeagueOrTournament, value);
				_appSignedByLeagueOrTournament = value;
				OnPropertyChangedWithoutTrack("AppSignedByLeagueOrTournament");
			}
		}
		
		/// <summary>
		/// This one-character code feeds ApplicationStatusChoice and, through it,
		/// ApplicationStatusMessage; writing ApplicationStatusChoice lands here.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0960", 0, 0, 41, 0, 41)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String ApplicationStatus
		{
			get { return _applicationStatus; }
			set { TrackChange("ApplicationStatus", _applicationStatus, value);
				_applicationStatus = value;
				OnPropertyChangedWithoutTrack("ApplicationStatus");
			}
		}
		
		/// <summary>
		/// Stored independently of the reason strings. IsAchievementAndAwardValid below never reads
		/// this flag, so the flag can be true while reasons are present, and the reverse.
		/// </summary>
		[TransmittalCode("0962", 0, 0, 42, 0, 42)]
		[XmitChange]
		public Boolean IsValidAchievement
		{
			get { return _isValidAchievement; }
			set { TrackChange("IsValidAchievement", _isValidAchievement, value);
				_isValidAchievement = value;
				OnPropertyChangedWithoutTrack("IsValidAchievement");
			}
		}
		
		/// <summary>
		/// No length limit. Any non-empty value, even a single space, makes
		/// HasInvalidAchievementReasons true and IsAchievementAndAwardValid false.
		/// </summary>
		[TransmittalCode("0963", 0, 0, 43, 0, 43)]
		[XmitChange]
		public String AchievementInvalidReasons
		{
			get { return _achievementInvalidReasons; }
			set { TrackChange("AchievementInvalidReasons", _achievementInvalidReasons, value);
				_achievementInvalidReasons = value;
				OnPropertyChangedWithoutTrack("AchievementInvalidReasons");
			}
		}
		
		/// <summary>
		/// As with the achievement reasons, any non-empty text here makes HasInvalidAwardReasons
		/// true and so makes IsAchievementAndAwardValid false.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0965", 0, 0, 44, 0, 44)]
		public String NationalAwardNotAcceptedReasons
		{
			get { return _nationalAwardNotAcceptedReasons; }
			set { TrackChange("NationalAwardNotAcceptedReasons", _nationalAwardNotAcceptedReasons, value);
				_nationalAwardNotAcceptedReasons = value;
				OnPropertyChangedWithoutTrack("NationalAwardNotAcceptedReasons");
			}
		}
		
		/// <summary>
		/// No StringLength limit, so notes of any length pass validation.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0921", 0, 0, 51, 0, 51)]
		public String FollowUpNotes
		{
			get { return _followUpNotes; }
			set { TrackChange("FollowUpNotes", _followUpNotes, value);
				_followUpNotes = value;
				OnPropertyChangedWithoutTrack("FollowUpNotes");
			}
		}
		
		[TransmittalCode("0966", 0, 0, 45, 0, 45)]
		[XmitChange]
		public Boolean AwardChoiceSignedByBowler
		{
			get { return _awardChoiceSignedByBowler; }
			set { TrackChange("AwardChoiceSignedByBowler", _awardChoiceSignedByBowler, value);
				_awardChoiceSignedByBowler = value;
				OnPropertyChangedWithoutTrack("AwardChoiceSignedByBowler");
			}
		}
		
		/// <summary>
		/// Full Int16 range, so negative counts pass validation, and nothing ties this value to
		/// PinPointsRedeemed or PinPointItemsAndQuantity.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0970", 5, 0, 47, 0, 47)]
		[System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> StoredPinPointsUsed
		{
			get { return _storedPinPointsUsed; }
			set { TrackChange("StoredPinPointsUsed", _storedPinPointsUsed, value);
				_storedPinPointsUsed = value;
				OnPropertyChangedWithoutTrack("StoredPinPointsUsed");
			}
		}
		
		/// <summary>
		/// Same full-range rule as StoredPinPointsUsed; the two are stored and tracked separately.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0972", 5, 0, 48, 0, 48)]
		[System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> PinPointsRedeemed
		{
			get { return _pinPointsRedeemed; }
			set { TrackChange("PinPointsRedeemed", _pinPointsRedeemed, value);
				_pinPointsRedeemed = value;
				OnPropertyChangedWithoutTrack("PinPointsRedeemed");
			}
		}
		
		/// <summary>
		/// The local mail-to properties carry BowlerAchievementMailTo* attributes, with the same
		/// argument shape as TransmittalCode, in place of TransmittalCode itself; the national
		/// mail-to set below uses TransmittalCode.
		/// </summary>
		[BowlerAchievementMailToName("0974", 0, 0, 83, 0, 83)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
		public String MailToName
		{
			get { return _mailToName; }
			set { TrackChange("MailToName", _mailToName, value);
				_mailToName = value;
				OnPropertyChangedWithoutTrack("MailToName");
			}
		}
		
		/// <summary>
		/// Address lines are capped at 30 characters each, the same as the national address lines.
		/// </summary>
		[BowlerAchievementMailToAddress1("0982", 0, 0, 84, 0, 84)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String MailToAddress1
		{
			get { return _mailToAddress1; }
			set { TrackChange("MailToAddress1", _mailToAddress1, value);
				_mailToAddress1 = value;
				OnPropertyChangedWithoutTrack("MailToAddress1");
			}
		}
		
		[BowlerAchievementMailToAddress2("0984", 0, 0, 85, 0, 85)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String MailToAddress2
		{
			get { return _mailToAddress2; }
			set { TrackChange("MailToAddress2", _mailToAddress2, value);
				_mailToAddress2 = value;
				OnPropertyChangedWithoutTrack("MailToAddress2");
			}
		}
		
		/// <summary>
		/// Up to 20 characters, matching NationalMailToCity.
		/// </summary>
		[BowlerAchievementMailToCity("0986", 0, 0, 86, 0, 86)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		public String MailToCity
		{
			get { return _mailToCity; }
			set { TrackChange("MailToCity", _mailToCity, value);
				_mailToCity = value;
				OnPropertyChangedWithoutTrack("MailToCity");
			}
		}
		
		/// <summary>
		/// Two characters, the same limit as the other state and country codes in this class.
		/// </summary>
		[BowlerAchievementMailToState("0988", 0, 0, 87, 0, 87)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		public String MailToState
		{
			get { return _mailToState; }
			set { TrackChange("MailToState", _mailToState, value);
				_mailToState = value;
				OnPropertyChangedWithoutTrack("MailToState");
			}
		}
		
		/// <summary>
		/// Up to 10 characters, so a nine-digit code with a hyphen, such as "12345-6789", fits
		/// exactly.
		/// </summary>
		[BowlerAchievementMailToZip("0990", 0, 0, 88, 0, 88)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]
		public String MailToZip
		{
			get { return _mailToZip; }
			set { TrackChange("MailToZip", _mailToZip, value);
				_mailToZip = value;
				OnPropertyChangedWithoutTrack("MailToZip");
			}
		}
		
		/// <summary>
		/// A plain tracked flag; no property in this class reads it.
		/// </summary>
		[TransmittalCode("0925", 0, 0, 52, 0, 52)]
		[XmitChange]
		public Boolean LocalCopyOnly
		{
			get { return _localCopyOnly; }
			set { TrackChange("LocalCopyOnly", _localCopyOnly, value);
				_localCopyOnly = value;
				OnPropertyChangedWithoutTrack("LocalCopyOnly");
			}
		}
		
		/// <summary>
		/// Stored as text beside CenterCertificationNumber and the untracked CenterId; none of the
		/// three is derived from another here.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0939", 0, 0, 25, 0, 25)]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
		public String CenterName
		{
			get { return _centerName; }
			set { TrackChange("CenterName", _centerName, value);
				_centerName = value;
				OnPropertyChangedWithoutTrack("CenterName");
			}
		}
		
		/// <summary>
		/// This single-character code backs SendToChoice; writing the choice goes through this
		/// setter, so tracking records the code string.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0927", 0, 0, 53, 0, 53)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String SendTo
		{
			get { return _sendTo; }
			set { TrackChange("SendTo", _sendTo, value);
				_sendTo = value;
				OnPropertyChangedWithoutTrack("SendTo");
			}
		}
		
		/// <summary>
		/// Nullable national fulfillment date. Nothing here relates it to NationalFulfilledBy or
		/// IsFulfilledNationally.
		/// </summary>
		[TransmittalCode("0918", 8, 0, 11, 0, 11)]
		[XmitChange]
		[SQLDate(true)]
		public Nullable<System.DateTime> NationalAwardDateFulfilled
		{
			get { return _nationalAwardDateFulfilled; }
			set { TrackChange("NationalAwardDateFulfilled", _nationalAwardDateFulfilled, value);
				_nationalAwardDateFulfilled = value;
				OnPropertyChangedWithoutTrack("NationalAwardDateFulfilled");
			}
		}
		
		/// <summary>
		/// This property carries two transmittal-style attributes with different code strings and
		/// positions, so it appears under both mappings.
		/// </summary>
		[BowlerAchievementAchievementDateLocalAwardFulfilled("0916", 8, 0, 57, 0, 57)]
		[TransmittalCode("0931", 8, 0, 55, 0, 55)]
		[XmitChange]
		[SQLDate(true)]
		public Nullable<System.DateTime> LocalAwardDateFulfilled
		{
			get { return _localAwardDateFulfilled; }
			set { TrackChange("LocalAwardDateFulfilled", _localAwardDateFulfilled, value);
				_localAwardDateFulfilled = value;
				OnPropertyChangedWithoutTrack("LocalAwardDateFulfilled");
			}
		}
		
		/// <summary>
		/// One of several nullable milestone dates; no ordering between them, such as received
		/// before accepted, is checked in this class.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0929", 8, 0, 54, 0, 54)]
		[SQLDate(true)]
		public Nullable<System.DateTime> NationalAwardDateReceivedAtLocal
		{
			get { return _nationalAwardDateReceivedAtLocal; }
			set { TrackChange("NationalAwardDateReceivedAtLocal", _nationalAwardDateReceivedAtLocal, value);
				_nationalAwardDateReceivedAtLocal = value;
				OnPropertyChangedWithoutTrack("NationalAwardDateReceivedAtLocal");
			}
		}
		
		/// <summary>
		/// Nullable; accepting the national award does not clear NationalAwardNotAcceptedReasons or
		/// any other field here.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0915", 8, 0, 10, 0, 10)]
		[SQLDate(true)]
		public Nullable<System.DateTime> NationalAwardDateAccepted
		{
			get { return _nationalAwardDateAccepted; }
			set { TrackChange("NationalAwardDateAccepted", _nationalAwardDateAccepted, value);
				_nationalAwardDateAccepted = value;
				OnPropertyChangedWithoutTrack("NationalAwardDateAccepted");
			}
		}
		
		/// <summary>
		/// Local counterpart of NationalAwardDateAccepted, with the same nullable SQLDate(true)
		/// handling.
		/// </summary>
		[TransmittalCode("0933", 8, 0, 56, 0, 56)]
		[XmitChange]
		[SQLDate(true)]
		public Nullable<System.DateTime> LocalAwardDateAccepted
		{
			get { return _localAwardDateAccepted; }
			set { TrackChange("LocalAwardDateAccepted", _localAwardDateAccepted, value);
				_localAwardDateAccepted = value;
				OnPropertyChangedWithoutTrack("LocalAwardDateAccepted");
			}
		}
		
		/// <summary>
		/// Free text with no length limit.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0920", 0, 0, 12, 0, 12)]
		public String RulesViolated
		{
			get { return _rulesViolated; }
			set { TrackChange("RulesViolated", _rulesViolated, value);
				_rulesViolated = value;
				OnPropertyChangedWithoutTrack("RulesViolated");
			}
		}
		
		/// <summary>
		/// A tracked flag only; closing the application does not lock the other setters.
		/// </summary>
		[TransmittalCode("0935", 0, 0, 58, 0, 58)]
		[XmitChange]
		public Boolean ApplicationClosed
		{
			get { return _applicationClosed; }
			set { TrackChange("ApplicationClosed", _applicationClosed, value);
				_applicationClosed = value;
				OnPropertyChangedWithoutTrack("ApplicationClosed");
			}
		}
		
		/// <summary>
		/// Nullable, so an application with no submit date stays null rather than a default date.
		/// </summary>
		[TransmittalCode("0919", 8, 0, 50, 0, 50)]
		[XmitChange]
		[SQLDate(true)]
		public Nullable<System.DateTime> DateSubmitted
		{
			get { return _dateSubmitted; }
			set { TrackChange("DateSubmitted", _dateSubmitted, value);
				_dateSubmitted = value;
				OnPropertyChangedWithoutTrack("DateSubmitted");
			}
		}
		
		/// <summary>
		/// This single-character code is read through NationalFulfilledByChoice, which
		/// IsFulfilledNationally compares against four fixed choices.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0994", 0, 0, 59, 0, 59)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String NationalFulfilledBy
		{
			get { return _nationalFulfilledBy; }
			set { TrackChange("NationalFulfilledBy", _nationalFulfilledBy, value);
				_nationalFulfilledBy = value;
				OnPropertyChangedWithoutTrack("NationalFulfilledBy");
			}
		}
		
		/// <summary>
		/// The engraving fields have separate limits: 30 for the last name, 20 for the first, 1 for
		/// the middle initial and 4 for the lineage.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0995", 0, 0, 32, 0, 32)]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String EngravedLastName
		{
			get { return _engravedLastName; }
			set { TrackChange("EngravedLastName", _engravedLastName, value);
				_engravedLastName = value;
				OnPropertyChangedWithoutTrack("EngravedLastName");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0996", 0, 0, 33, 0, 33)]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		public String EngravedFirstName
		{
			get { return _engravedFirstName; }
			set { TrackChange("EngravedFirstName", _engravedFirstName, value);
				_engravedFirstName = value;
				OnPropertyChangedWithoutTrack("EngravedFirstName");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0997", 0, 0, 34, 0, 34)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String EngravedMiddleInit
		{
			get { return _engravedMiddleInit; }
			set { TrackChange("EngravedMiddleInit", _engravedMiddleInit, value);
				_engravedMiddleInit = value;
				OnPropertyChangedWithoutTrack("EngravedMiddleInit");
			}
		}
		
		/// <summary>
		/// Up to 4 characters of lineage text.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0998", 0, 0, 35, 0, 35)]
		[System.ComponentModel.DataAnnotations.StringLength(4, ErrorMessage = "Max Length is 4")]
		public String EngravedLineage
		{
			get { return _engravedLineage; }
			set { TrackChange("EngravedLineage", _engravedLineage, value);
				_engravedLineage = value;
				OnPropertyChangedWithoutTrack("EngravedLineage");
			}
		}
		
		/// <summary>
		/// The float Range spans the entire Single range, so validation accepts any non-NaN size
		/// and null.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0952", 5, 0, 36, 0, 36)]
		[System.ComponentModel.DataAnnotations.Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Single> RingSize
		{
			get { return _ringSize; }
			set { TrackChange("RingSize", _ringSize, value);
				_ringSize = value;
				OnPropertyChangedWithoutTrack("RingSize");
			}
		}
		
		/// <summary>
		/// Optional foreign key to OBSession.Id; no navigation property for it is declared in this
		/// class.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0902", 15, 0, 2, 0, 2)]
		[ForeignKey("BowlerAchievement$OBSession", "BowlerAchievement", "OBSessionId", "OBSession", "Id", true)]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int64> OBSessionId
		{
			get { return _oBSessionId; }
			set { TrackChange("OBSessionId", _oBSessionId, value);
				_oBSessionId = value;
				OnPropertyChangedWithoutTrack("OBSessionId");
			}
		}
		
		/// <summary>
		/// Two-character code stored as given; no typed choice wraps it here.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0999", 0, 0, 60, 0, 60)]
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		public String GameFormat
		{
			get { return _gameFormat; }
			set { TrackChange("GameFormat", _gameFormat, value);
				_gameFormat = value;
				OnPropertyChangedWithoutTrack("GameFormat");
			}
		}
		
		/// <summary>
		/// A tracked flag only; no property in this class reads it.
		/// </summary>
		[TransmittalCode("0941", 0, 0, 61, 0, 61)]
		[XmitChange]
		public Boolean LanesPassedInspection
		{
			get { return _lanesPassedInspection; }
			set { TrackChange("LanesPassedInspection", _lanesPassedInspection, value);
				_lanesPassedInspection = value;
				OnPropertyChangedWithoutTrack("LanesPassedInspection");
			}
		}
		
		/// <summary>
		/// Items and quantities share one 30-character string, so validation only limits the
		/// overall length.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0969", 0, 0, 46, 0, 46)]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String PinPointItemsAndQuantity
		{
			get { return _pinPointItemsAndQuantity; }
			set { TrackChange("PinPointItemsAndQuantity", _pinPointItemsAndQuantity, value);
				_pinPointItemsAndQuantity = value;
				OnPropertyChangedWithoutTrack("PinPointItemsAndQuantity");
			}
		}
		
		/// <summary>
		/// The only stored value with no XmitChange mark and no transmittal attribute apart from
		/// the untagged flags; it is still change-tracked by its setter.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Int16 ReplicationLock
		{
			get { return _replicationLock; }
			set { TrackChange("ReplicationLock", _replicationLock, value);
				_replicationLock = value;
				OnPropertyChangedWithoutTrack("ReplicationLock");
			}
		}
		
		/// <summary>
		/// Two-character country code, which ends the local mail-to set of attribute mappings.
		/// </summary>
		[BowlerAchievementMailToCountry("0992", 0, 0, 89, 0, 89)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		public String MailToCountry
		{
			get { return _mailToCountry; }
			set { TrackChange("MailToCountry", _mailToCountry, value);
				_mailToCountry = value;
				OnPropertyChangedWithoutTrack("MailToCountry");
			}
		}
		
		/// <summary>
		/// Single-character code wrapped by HandUsedChoice.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0947", 0, 0, 64, 0, 64)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String HandUsed
		{
			get { return _handUsed; }
			set { TrackChange("HandUsed", _handUsed, value);
				_handUsed = value;
				OnPropertyChangedWithoutTrack("HandUsed");
			}
		}
		
		/// <summary>
		/// Same 20-character limit as MakeOfBall, stored separately.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0943", 0, 0, 62, 0, 62)]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		public String ModelOfBall
		{
			get { return _modelOfBall; }
			set { TrackChange("ModelOfBall", _modelOfBall, value);
				_modelOfBall = value;
				OnPropertyChangedWithoutTrack("ModelOfBall");
			}
		}
		
		/// <summary>
		/// Tracked separately from SerialNumber; storing a serial number does not set this flag.
		/// </summary>
		[TransmittalCode("0945", 0, 0, 63, 0, 63)]
		[XmitChange]
		public Boolean SerialNumberOnBall
		{
			get { return _serialNumberOnBall; }
			set { TrackChange("SerialNumberOnBall", _serialNumberOnBall, value);
				_serialNumberOnBall = value;
				OnPropertyChangedWithoutTrack("SerialNumberOnBall");
			}
		}
		
		/// <summary>
		/// Single-character code wrapped by NationalSendToChoice, separate from the local SendTo
		/// code.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0981", 0, 0, 65, 0, 65)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String NationalSendTo
		{
			get { return _nationalSendTo; }
			set { TrackChange("NationalSendTo", _nationalSendTo, value);
				_nationalSendTo = value;
				OnPropertyChangedWithoutTrack("NationalSendTo");
			}
		}
		
		/// <summary>
		/// The national mail-to fields repeat the local ones with the same limits: 50, 30, 30, 20,
		/// 2, 10 and 2 characters. Nothing in this class copies one set into the other.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0975", 0, 0, 66, 0, 66)]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
		public String NationalMailToName
		{
			get { return _nationalMailToName; }
			set { TrackChange("NationalMailToName", _nationalMailToName, value);
				_nationalMailToName = value;
				OnPropertyChangedWithoutTrack("NationalMailToName");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0983", 0, 0, 67, 0, 67)]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String NationalMailToAddress1
		{
			get { return _nationalMailToAddress1; }
			set { TrackChange("NationalMailToAddress1", _nationalMailToAddress1, value);
				_nationalMailToAddress1 = value;
				OnPropertyChangedWithoutTrack("NationalMailToAddress1");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0985", 0, 0, 68, 0, 68)]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
		public String NationalMailToAddress2
		{
			get { return _nationalMailToAddress2; }
			set { TrackChange("NationalMailToAddress2", _nationalMailToAddress2, value);
				_nationalMailToAddress2 = value;
				OnPropertyChangedWithoutTrack("NationalMailToAddress2");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0987", 0, 0, 69, 0, 69)]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
		public String NationalMailToCity
		{
			get { return _nationalMailToCity; }
			set { TrackChange("NationalMailToCity", _nationalMailToCity, value);
				_nationalMailToCity = value;
				OnPropertyChangedWithoutTrack("NationalMailToCity");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0989", 0, 0, 70, 0, 70)]
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		public String NationalMailToState
		{
			get { return _nationalMailToState; }
			set { TrackChange("NationalMailToState", _nationalMailToState, value);
				_nationalMailToState = value;
				OnPropertyChangedWithoutTrack("NationalMailToState");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0991", 0, 0, 71, 0, 71)]
		[System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]
		public String NationalMailToZip
		{
			get { return _nationalMailToZip; }
			set { TrackChange("NationalMailToZip", _nationalMailToZip, value);
				_nationalMailToZip = value;
				OnPropertyChangedWithoutTrack("NationalMailToZip");
			}
		}
		
		[XmitChange]
		[TransmittalCode("0993", 0, 0, 72, 0, 72)]
		[System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
		public String NationalMailToCountry
		{
			get { return _nationalMailToCountry; }
			set { TrackChange("NationalMailToCountry", _nationalMailToCountry, value);
				_nationalMailToCountry = value;
				OnPropertyChangedWithoutTrack("NationalMailToCountry");
			}
		}
		
		/// <summary>
		/// Non-nullable Int64, paired with the Int16 SystemOfRecordId below; both default to 0 on a
		/// new instance.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0973", 15, 0, 74, 0, 74)]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Int64 SystemOfRecordKey
		{
			get { return _systemOfRecordKey; }
			set { TrackChange("SystemOfRecordKey", _systemOfRecordKey, value);
				_systemOfRecordKey = value;
				OnPropertyChangedWithoutTrack("SystemOfRecordKey");
			}
		}
		
		/// <summary>
		/// Full Int16 range; any assigned value passes validation.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0971", 15, 0, 73, 0, 73)]
		[System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Int16 SystemOfRecordId
		{
			get { return _systemOfRecordId; }
			set { TrackChange("SystemOfRecordId", _systemOfRecordId, value);
				_systemOfRecordId = value;
				OnPropertyChangedWithoutTrack("SystemOfRecordId");
			}
		}
		
		/// <summary>
		/// Single-character text stored beside BowlerHomeAssociationNumber and HomeAssociationId;
		/// nothing here derives one from another.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0977", 0, 0, 22, 0, 22)]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String BowlerHomeAssocAffiliation
		{
			get { return _bowlerHomeAssocAffiliation; }
			set { TrackChange("BowlerHomeAssocAffiliation", _bowlerHomeAssocAffiliation, value);
				_bowlerHomeAssocAffiliation = value;
				OnPropertyChangedWithoutTrack("BowlerHomeAssocAffiliation");
			}
		}
		
		/// <summary>
		/// Unlike the other keys, this one references Association.NationalId rather than
		/// Association.Id, so it must hold the national identifier.
		/// </summary>
		[XmitChange]
		[TransmittalCode("0953", 0, 0, 23, 0, 23)]
		[ForeignKey("BowlerAchievement$AchievementsAssociation", "BowlerAchievement", "HomeAssociationId", "Association", "NationalId", true)]
		[System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int64> HomeAssociationId
		{
			get { return _homeAssociationId; }
			set { TrackChange("HomeAssociationId", _homeAssociationId, value);
				_homeAssociationId = value;
				OnPropertyChangedWithoutTrack("HomeAssociationId");
			}
		}
		
		/// <summary>
		/// A tracked flag only. The ring and jacket personalization strings are stored whether it
		/// is true or false.
		/// </summary>
		[BowlerAchievementAddPersonalizations("0905", 0, 0, 75, 0, 75)]
		[XmitChange]
		public Boolean AddPersonalizations
		{
			get { return _addPersonalizations; }
			set { TrackChange("AddPersonalizations", _addPersonalizations, value);
				_addPersonalizations = value;
				OnPropertyChangedWithoutTrack("AddPersonalizations");
			}
		}
		
		/// <summary>
		/// Each ring line holds up to 9 characters, and each jacket line below up to 25.
		/// </summary>
		[XmitChange]
		[BowlerAchievementRingPersonalization1("0951", 0, 0, 76, 0, 76)]
		[System.ComponentModel.DataAnnotations.StringLength(9, ErrorMessage = "Max Length is 9")]
		public String RingPersonalization1
		{
			get { return _ringPersonalization1; }
			set { TrackChange("RingPersonalization1", _ringPersonalization1, value);
				_ringPersonalization1 = value;
				OnPropertyChangedWithoutTrack("RingPersonalization1");
			}
		}
		
		[XmitChange]
		[BowlerAchievementRingPersonalization2("0955", 0, 0, 77, 0, 77)]
		[System.ComponentModel.DataAnnotations.StringLength(9, ErrorMessage = "Max Length is 9")]
		public String RingPersonalization2
		{
			get { return _ringPersonalization2; }
			set { TrackChange("RingPersonalization2", _ringPersonalization2, value);
				_ringPersonalization2 = value;
				OnPropertyChangedWithoutTrack("RingPersonalization2");
			}
		}
		
		/// <summary>
		/// Validated only for length; the text is stored unchanged.
		/// </summary>
		[BowlerAchievementJacketPersonalization1("0957", 0, 0, 80, 0, 80)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(25, ErrorMessage = "Max Length is 25")]
		public String JacketPersonalization1
		{
			get { return _jacketPersonalization1; }
			set { TrackChange("JacketPersonalization1", _jacketPersonalization1, value);
				_jacketPersonalization1 = value;
				OnPropertyChangedWithoutTrack("JacketPersonalization1");
			}
		}
		
		[BowlerAchievementJacketPersonalization2("0959", 0, 0, 81, 0, 81)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(25, ErrorMessage = "Max Length is 25")]
		public String JacketPersonalization2
		{
			get { return _jacketPersonalization2; }
			set { TrackChange("JacketPersonalization2", _jacketPersonalization2, value);
				_jacketPersonalization2 = value;
				OnPropertyChangedWithoutTrack("JacketPersonalization2");
			}
		}
		
		/// <summary>
		/// Stored as text of up to 5 characters, not as a number, so no numeric range applies.
		/// </summary>
		[XmitChange]
		[BowlerAchievementNumberOfScores("0967", 0, 0, 78, 0, 78)]
		[System.ComponentModel.DataAnnotations.StringLength(5, ErrorMessage = "Max Length is 5")]
		public String NumberOfScores
		{
			get { return _numberOfScores; }
			set { TrackChange("NumberOfScores", _numberOfScores, value);
				_numberOfScores = value;
				OnPropertyChangedWithoutTrack("NumberOfScores");
			}
		}
		
		/// <summary>
		/// Single-character text with no typed choice wrapper in this class.
		/// </summary>
		[TransmittalCode("0968", 0, 0, 82, 0, 82)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
		public String SecondPlusAwardOfSeason
		{
			get { return _secondPlusAwardOfSeason; }
			set { TrackChange("SecondPlusAwardOfSeason", _secondPlusAwardOfSeason, value);
				_secondPlusAwardOfSeason = value;
				OnPropertyChangedWithoutTrack("SecondPlusAwardOfSeason");
			}
		}
		
		/// <summary>
		/// Nullable Int32 with a full-range validation bound, so any value or null passes.
		/// </summary>
		[BowlerAchievementTopDesign("0907", 0, 0, 79, 0, 79)]
		[XmitChange]
		[System.ComponentModel.DataAnnotations.Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int32> TopDesign
		{
			get { return _topDesign; }
			set { TrackChange("TopDesign", _topDesign, value);
				_topDesign = value;
				OnPropertyChangedWithoutTrack("TopDesign");
			}
		}
		
		/// <summary>
		/// No attributes and no derived member here reads it.
		/// </summary>
		public Boolean IsYouth
		{
			get { return _isYouth; }
			set { TrackChange("IsYouth", _isYouth, value);
				_isYouth = value;
				OnPropertyChangedWithoutTrack("IsYouth");
			}
		}
		
		/// <summary>
		/// Gets whether the AwardFulfillmentChoice has been fulfilled by the national level.
		/// </summary>
		public Boolean IsFulfilledNationally 
		{
			// Each comparison calls the NationalFulfilledByChoice getter again, so Choice.Get can
			// run up to four times per read. Four choices count as national fulfillment; any other
			// value, including one that maps to no listed choice, returns false.
			get
			{
				return NationalFulfilledByChoice == AwardFulfillmentChoices.ABC || NationalFulfilledByChoice == AwardFulfillmentChoices.WIBC ||
					   NationalFulfilledByChoice == AwardFulfillmentChoices.YABA || NationalFulfilledByChoice == AwardFulfillmentChoices.FENROVAN;
			}
		}
		
		
		/// <summary>
		/// Navigation properties are plain auto-properties. Their setters skip TrackChange and
		/// notification, and they are not kept in step with AchievementId, LocalAwardId or
		/// NationalAwardId.
		/// </summary>
		public Achievement Achievement { get; set; }
			
		public Award LocalAward { get; set; }
			
		public Award NationalAward { get; set; }
			
		/// <summary>
		/// False when Achievement has not been assigned, even if AchievementId is set; true only
		/// when the loaded achievement has a non-empty NationalCode.
		/// </summary>
		public bool IsNationalAchievement
		{
			get { return Achievement != null && !string.IsNullOrEmpty(Achievement.NationalCode); }
		}
		
		/// <summary>
		/// True only when both reason strings are null or empty. For example,
		/// AchievementInvalidReasons of " " gives HasInvalidAchievementReasons true, so this
		/// returns false.
		/// </summary>
		public bool IsAchievementAndAwardValid
		{
			get { return !HasInvalidAchievementReasons && !HasInvalidAwardReasons; }
		}
		
		/// <summary>
		/// Uses IsNullOrEmpty, not IsNullOrWhiteSpace, so whitespace-only text counts as a reason.
		/// </summary>
		public bool HasInvalidAchievementReasons
		{
			get { return !string.IsNullOrEmpty(AchievementInvalidReasons); }
		}
		
		/// <summary>
		/// Reads NationalAwardNotAcceptedReasons with the same IsNullOrEmpty rule as
		/// HasInvalidAchievementReasons.
		/// </summary>
		public bool HasInvalidAwardReasons
		{
			get { return !string.IsNullOrEmpty(NationalAwardNotAcceptedReasons); }
		}
		
		/// <summary>
		/// An untracked auto-property with no attributes, separate from CenterName and
		/// CenterCertificationNumber.
		/// </summary>
		public Int64? CenterId
		{
			get;
			set;
		}
		
		/// <summary>
		/// Untracked navigation property; assigning it does not change PersonId.
		/// </summary>
		public Person Person
		{
			get;
			set;
		}
		
		/// <summary>
		/// Returns an empty string rather than null when Achievement is not loaded.
		/// </summary>
		public string AchievementName
		{
			get { return Achievement != null ? Achievement.Name : ""; }
		}
		
		/// <summary>
		/// Guards for a null choice and then returns an empty string, so callers can use the result
		/// as display text without a null check.
		/// </summary>
		public string ApplicationStatusMessage
		{
			get { return ApplicationStatusChoice != null ? ApplicationStatusChoice.Name : ""; }
		}
		
		/// <summary>
		/// The getter converts the stored code with Choice.Get and the setter writes Choice.GetCode
		/// back through NationalSendTo. The change is therefore tracked under "NationalSendTo", not
		/// under the choice's name.
		/// </summary>
		public NationalSendTo NationalSendToChoice
		{
			get { return Choice.Get<NationalSendTo>(NationalSendTo); }
			set { NationalSendTo = Choice.GetCode(value); }
		}
		
		/// <summary>
		/// Same round trip as NationalSendToChoice, through the one-character SendTo code.
		/// </summary>
		public LocalSendto SendToChoice
		{
			get { return Choice.Get<LocalSendto>(SendTo); }
			set { SendTo = Choice.GetCode(value); }
		}
		
		/// <summary>
		/// Converts BowledIn to an OBSessionTypes value and back; a code that does not fit the
		/// one-character limit fails only at validation.
		/// </summary>
		public OBSessionTypes BowledInChoice
		{
			get { return Choice.Get<OBSessionTypes>(BowledIn); }
			set { BowledIn = Choice.GetCode(value); }
		}
		
		/// <summary>
		/// ApplicationStatusMessage reads this getter, so the message follows whatever code
		/// ApplicationStatus currently holds.
		/// </summary>
		public ApplicationStatus ApplicationStatusChoice
		{
			get { return Choice.Get<ApplicationStatus>(ApplicationStatus); }
			set { ApplicationStatus = Choice.GetCode(value); }
		}
		
		/// <summary>
		/// Writing a choice stores its code in NationalFulfilledBy, which IsFulfilledNationally
		/// then reads back through this getter.
		/// </summary>
		public AwardFulfillmentChoices NationalFulfilledByChoice
		{
			get { return Choice.Get<AwardFulfillmentChoices>(NationalFulfilledBy); }
			set { NationalFulfilledBy = Choice.GetCode(value); }
		}
		
		/// <summary>
		/// Converts HandUsed to a HandChoices value and back; the tracked change is recorded on
		/// HandUsed.
		/// </summary>
		public HandChoices HandUsedChoice
		{
			get { return Choice.Get<HandChoices>(HandUsed); }
			set { HandUsed = Choice.GetCode(value); }
		}
		
	}
}
#pragma warning restore 1591
