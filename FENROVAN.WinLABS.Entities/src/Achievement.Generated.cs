using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
	public partial class Achievement : DatabaseEntity, ICacheable, IXmitChange, IEntity
	{
		#region Member Variables
		private Int64 _id;
		private String _sponsor;
		private String _nationalCode;
		private Boolean _seniors;
		private Nullable<Int16> _localPointsValue;
		private Nullable<Int16> _retentionPeriod;
		private Nullable<DateTime> _availableFrom;
		private Nullable<DateTime> _availableThru;
		private Nullable<Int16> _minimumGameScore;
		private Nullable<Int16> _maximumGameScore;
		private Nullable<Int16> _minimumSeriesScore;
		private Nullable<Int16> _maximumSeriesScore;
		private Nullable<Int16> _minimumAverage;
		private Nullable<Int16> _maximumAverage;
		private Nullable<Int16> _minimumGamesForAverage;
		private Nullable<Int16> _gamePinsOverAverage;
		private Nullable<Int16> _seriesPinsOverAverage;
		private String _genderAvailableFor;
		private Boolean _xmitChangeFlag;
		private Boolean _highScore;
		private String _laneConditions;
		private String _playersPerGame;
		private String _scoringMethod;
		private Boolean _allowsOpenBowling;
		private String _name;
		private Nullable<Int64> _dB2AchievementId;
		#endregion

		#region Properties
		/// <summary>
		///	Gets or sets the unique id of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1300", 15, 0, 1, 0, 1)]
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override Int64 Id
		{
		    // Every setter below follows the same order: TrackChange gets the old and new value
		    // before the field is overwritten, then the change is raised without a second track.
		    // Reversing the first two steps would record the new value as the old one.
		    get
		    {
				return _id;
		    }
		    set
		    {
				// Id is tracked like any other field, so reassigning it after load counts as a
				// change.
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
		    }
		}
		/// <summary>
		///	Gets or sets the Sponsor of the record.
		/// </summary>
		[BowlerAchievementAchievementSponsor("0922", 0, 0, 13, 0, 13)]
		[XmitChange]
		[TransmittalCode("1302", 0, 0, 2, 0, 2)]
		[Required(ErrorMessage = "Field is Required")]
		[StringLength(1, ErrorMessage = "Max Length is 1")]
		public String Sponsor
		{
		    get
		    {
				return _sponsor;
		    }
		    set
		    {
				// Required and one character long; SponsorChoice depends on this code.
				TrackChange("Sponsor", _sponsor, value);
				_sponsor = value;
				OnPropertyChangedWithoutTrack("Sponsor");
		    }
		}
		/// <summary>
		///	Gets or sets the NationalCode of the record.
		/// </summary>
		[BowlerAchievementAchievementNationalCode("0910", 0, 0, 6, 0, 6)]
		[XmitChange]
		[TransmittalCode("1306", 0, 0, 4, 0, 4)]
		[StringLength(6, ErrorMessage = "Max Length is 6")]
		public String NationalCode
		{
		    get
		    {
				return _nationalCode;
		    }
		    set
		    {
				// Up to six characters; the IsTriplicate, Is11StrikesInARow and IsSport checks
				// depend on this code.
				TrackChange("NationalCode", _nationalCode, value);
				_nationalCode = value;
				OnPropertyChangedWithoutTrack("NationalCode");
		    }
		}
		/// <summary>
		///	Gets or sets the Seniors of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1316", 0, 0, 9, 0, 9)]
		public Boolean Seniors
		{
		    get
		    {
				return _seniors;
		    }
		    set
		    {
				TrackChange("Seniors", _seniors, value);
				_seniors = value;
				OnPropertyChangedWithoutTrack("Seniors");
		    }
		}
		/// <summary>
		///	Gets or sets the LocalPointsValue of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1308", 0, 0, 5, 0, 5)]
		[Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> LocalPointsValue
		{
		    get
		    {
				return _localPointsValue;
		    }
		    set
		    {
				TrackChange("LocalPointsValue", _localPointsValue, value);
				_localPointsValue = value;
				OnPropertyChangedWithoutTrack("LocalPointsValue");
		    }
		}
		/// <summary>
		///	Gets or sets the RetentionPeriod of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1310", 0, 0, 6, 0, 6)]
		[Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> RetentionPeriod
		{
		    get
		    {
				return _retentionPeriod;
		    }
		    set
		    {
				TrackChange("RetentionPeriod", _retentionPeriod, value);
				_retentionPeriod = value;
				OnPropertyChangedWithoutTrack("RetentionPeriod");
		    }
		}
		/// <summary>
		///	Gets or sets the AvailableFrom of the record.
		/// </summary>
		[SQLDate(true)]
		[XmitChange]
		[TransmittalCode("1312", 8, 0, 7, 0, 7)]
		public Nullable<DateTime> AvailableFrom
		{
		    get
		    {
				return _availableFrom;
		    }
		    set
		    {
				// AvailableFrom and AvailableThru bound the window that IsAvailableOn checks; null
				// leaves that side to IsInRange.
				TrackChange("AvailableFrom", _availableFrom, value);
				_availableFrom = value;
				OnPropertyChangedWithoutTrack("AvailableFrom");
		    }
		}
		/// <summary>
		///	Gets or sets the AvailableThru of the record.
		/// </summary>
		[SQLDate(true)]
		[XmitChange]
		[TransmittalCode("1314", 8, 0, 8, 0, 8)]
		public Nullable<DateTime> AvailableThru
		{
		    get
		    {
				return _availableThru;
		    }
		    set
		    {
				TrackChange("AvailableThru", _availableThru, value);
				_availableThru = value;
				OnPropertyChangedWithoutTrack("AvailableThru");
		    }
		}
		/// <summary>
		///	Gets or sets the MinimumGameScore of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1320", 0, 0, 11, 0, 11)]
		[Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> MinimumGameScore
		{
		    get
		    {
				return _minimumGameScore;
		    }
		    set
		    {
				// Single-game scores are limited to 0 to 300; series limits below allow up to 900.
				TrackChange("MinimumGameScore", _minimumGameScore, value);
				_minimumGameScore = value;
				OnPropertyChangedWithoutTrack("MinimumGameScore");
		    }
		}
		/// <summary>
		///	Gets or sets the MaximumGameScore of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1322", 0, 0, 12, 0, 12)]
		[Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> MaximumGameScore
		{
		    get
		    {
				return _maximumGameScore;
		    }
		    set
		    {
				TrackChange("MaximumGameScore", _maximumGameScore, value);
				_maximumGameScore = value;
				OnPropertyChangedWithoutTrack("MaximumGameScore");
		    }
		}
		/// <summary>
		///	Gets or sets the MinimumSeriesScore of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1324", 0, 0, 13, 0, 13)]
		[Range(0, 900, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> MinimumSeriesScore
		{
		    get
		    {
				return _minimumSeriesScore;
		    }
		    set
		    {
				// A value above 0 makes IsSeriesScoreAchievement true.
				TrackChange("MinimumSeriesScore", _minimumSeriesScore, value);
				_minimumSeriesScore = value;
				OnPropertyChangedWithoutTrack("MinimumSeriesScore");
		    }
		}
		/// <summary>
		///	Gets or sets the MaximumSeriesScore of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1326", 0, 0, 14, 0, 14)]
		[Range(0, 900, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> MaximumSeriesScore
		{
		    get
		    {
				return _maximumSeriesScore;
		    }
		    set
		    {
				// A value below 900 makes IsSeriesScoreAchievement true; 900 alone does not.
				TrackChange("MaximumSeriesScore", _maximumSeriesScore, value);
				_maximumSeriesScore = value;
				OnPropertyChangedWithoutTrack("MaximumSeriesScore");
		    }
		}
		/// <summary>
		///	Gets or sets the MinimumAverage of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1328", 0, 0, 15, 0, 15)]
		[Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> MinimumAverage
		{
		    get
		    {
				return _minimumAverage;
		    }
		    set
		    {
				// Averages share the 0 to 300 limit of a single game.
				TrackChange("MinimumAverage", _minimumAverage, value);
				_minimumAverage = value;
				OnPropertyChangedWithoutTrack("MinimumAverage");
		    }
		}
		/// <summary>
		///	Gets or sets the MaximumAverage of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1330", 0, 0, 16, 0, 16)]
		[Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
		public Nullable<Int16> MaximumAverage
		{
		    get
		    {
				return _maximumAverage;
		    }
		    set
		    {
				TrackChange("MaximumAverage", _maximumAverage, value);
				_maximumAverage = value;
				OnPropertyChangedWithoutTrack("MaximumAverage");
		    }
		}
		/// <summary>
		///	Gets or sets the MinimumGamesForAverage of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1332", 0, 0, 17, 0, 17)]
		[Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> MinimumGamesForAverage
		{
		    get
		    {
				return _minimumGamesForAverage;
		    }
		    set
		    {
				TrackChange("MinimumGamesForAverage", _minimumGamesForAverage, value);
				_minimumGamesForAverage = value;
				OnPropertyChangedWithoutTrack("MinimumGamesForAverage");
		    }
		}
		/// <summary>
		///	Gets or sets the GamePinsOverAverage of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1334", 0, 0, 18, 0, 18)]
		[Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> GamePinsOverAverage
		{
		    get
		    {
				return _gamePinsOverAverage;
		    }
		    set
		    {
				TrackChange("GamePinsOverAverage", _gamePinsOverAverage, value);
				_gamePinsOverAverage = value;
				OnPropertyChangedWithoutTrack("GamePinsOverAverage");
		    }
		}
		/// <summary>
		///	Gets or sets the SeriesPinsOverAverage of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1336", 0, 0, 19, 0, 19)]
		[Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public Nullable<Int16> SeriesPinsOverAverage
		{
		    get
		    {
				return _seriesPinsOverAverage;
		    }
		    set
		    {
				TrackChange("SeriesPinsOverAverage", _seriesPinsOverAverage, value);
				_seriesPinsOverAverage = value;
				OnPropertyChangedWithoutTrack("SeriesPinsOverAverage");
		    }
		}
		/// <summary>
		///	Gets or sets the GenderAvailableFor of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1318", 0, 0, 10, 0, 10)]
		[StringLength(1, ErrorMessage = "Max Length is 1")]
		public String GenderAvailableFor
		{
		    get
		    {
				return _genderAvailableFor;
		    }
		    set
		    {
				// One character at most.
				TrackChange("GenderAvailableFor", _genderAvailableFor, value);
				_genderAvailableFor = value;
				OnPropertyChangedWithoutTrack("GenderAvailableFor");
		    }
		}
		/// <summary>
		/// Carries no XmitChange or TransmittalCode attribute, so it is not one of the transmitted
		/// fields, though setting it is still tracked.
		/// </summary>
		public Boolean XmitChangeFlag
		{
		    get
		    {
				return _xmitChangeFlag;
		    }
		    set
		    {
				// Tracked like the data fields, so setting the flag itself counts as a change.
				TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
				_xmitChangeFlag = value;
				OnPropertyChangedWithoutTrack("XmitChangeFlag");
		    }
		}
		/// <summary>
		///	Gets or sets the HighScore of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1338", 0, 0, 20, 0, 20)]
		public Boolean HighScore
		{
		    get
		    {
				return _highScore;
		    }
		    set
		    {
				TrackChange("HighScore", _highScore, value);
				_highScore = value;
				OnPropertyChangedWithoutTrack("HighScore");
		    }
		}
		/// <summary>
		///	Gets or sets the LaneConditions of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1340", 0, 0, 21, 0, 21)]
		[StringLength(1, ErrorMessage = "Max Length is 1")]
		public String LaneConditions
		{
		    get
		    {
				return _laneConditions;
		    }
		    set
		    {
				// One-character code read through LaneConditionsChoice; null or empty means no
				// lane condition rule.
				TrackChange("LaneConditions", _laneConditions, value);
				_laneConditions = value;
				OnPropertyChangedWithoutTrack("LaneConditions");
		    }
		}
		/// <summary>
		///	Gets or sets the PlayersPerGame of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1342", 0, 0, 22, 0, 22)]
		[StringLength(1, ErrorMessage = "Max Length is 1")]
		public String PlayersPerGame
		{
		    get
		    {
				return _playersPerGame;
		    }
		    set
		    {
				// Null or empty means the award accepts any players-per-game value in
				// IsAvailableForGameFormat.
				TrackChange("PlayersPerGame", _playersPerGame, value);
				_playersPerGame = value;
				OnPropertyChangedWithoutTrack("PlayersPerGame");
		    }
		}
		/// <summary>
		///	Gets or sets the ScoringMethod of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1344", 0, 0, 23, 0, 23)]
		[StringLength(1, ErrorMessage = "Max Length is 1")]
		public String ScoringMethod
		{
		    get
		    {
				return _scoringMethod;
		    }
		    set
		    {
				// Null or empty means the award accepts any scoring method in
				// IsAvailableForGameFormat.
				TrackChange("ScoringMethod", _scoringMethod, value);
				_scoringMethod = value;
				OnPropertyChangedWithoutTrack("ScoringMethod");
		    }
		}
		/// <summary>
		///	Gets or sets the AllowsOpenBowling of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1346", 0, 0, 24, 0, 24)]
		public Boolean AllowsOpenBowling
		{
		    get
		    {
				return _allowsOpenBowling;
		    }
		    set
		    {
				// True widens eligibility to every game format.
				TrackChange("AllowsOpenBowling", _allowsOpenBowling, value);
				_allowsOpenBowling = value;
				OnPropertyChangedWithoutTrack("AllowsOpenBowling");
		    }
		}
		/// <summary>
		///	Gets or sets the Name of the record.
		/// </summary>
		[XmitChange]
		[TransmittalCode("1304", 0, 0, 3, 0, 3)]
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public String Name
		{
		    get
		    {
				return _name;
		    }
		    set
		    {
				// Up to 50 characters.
				TrackChange("Name", _name, value);
				_name = value;
				OnPropertyChangedWithoutTrack("Name");
		    }
		}
		/// <summary>
		///	Gets or sets the DB2AchievementId of the record.
		/// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("Achievement$DBAchievement", "Achievement", "DB2AchievementId", "DB2Achievement", "Id", true)]
		public Nullable<Int64> DB2AchievementId
		{
		    get
		    {
				return _dB2AchievementId;
		    }
		    set
		    {
				// Optional link to the DB2Achievement record by Id; it carries no XmitChange
				// attribute, so it is not one of the transmitted fields.
				TrackChange("DB2AchievementId", _dB2AchievementId, value);
				_dB2AchievementId = value;
				OnPropertyChangedWithoutTrack("DB2AchievementId");
		    }
		}
		#endregion
	}
}
