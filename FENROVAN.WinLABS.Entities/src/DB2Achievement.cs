/*
 * Holds one achievement record as properties, each backed by a private field, with validation
 * limits declared through data-annotation attributes. Every setter takes the same three steps. It
 * hands the property name, the field's current value and the incoming value to TrackChange, then
 * stores the new value, then calls OnPropertyChangedWithoutTrack with the same name. Both helpers
 * come from DatabaseEntity, so whatever tracking and notification they perform belongs to the base
 * class. The attributes only describe limits: an assignment that breaks one is still stored, and
 * the limits take effect only where the DataAnnotations validator is run over the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{

    /// <summary>
    /// No constructor is declared, so every field starts at its type's default: null for the
    /// strings and for the nullable numbers and dates, and 0 for the Id.
    /// </summary>
    public class DB2Achievement: DatabaseEntity, IEntity
    {

        /// <summary>
        /// Backing field for the overridden Id; unlike the other backing fields it is not nullable.
        /// </summary>
        private Int64 _id;
        /// <summary>
        /// The range spans the whole Int64 type, so any value satisfies it. In the message, {1} and
        /// {2} are replaced by the minimum and maximum when validation fails.
        /// </summary>
        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override Int64 Id 
        { 
            get { return _id; }
            // TrackChange must run before the assignment, because it is given _id while that still
            // holds the previous value; swapping the two statements would pass the new value as
            // both old and new. A setter that receives the value already stored still makes both
            // calls, since there is no equality check.
            set { TrackChange("Id", _id, value); _id = value; OnPropertyChangedWithoutTrack("Id"); }
        }
    
        /// <summary>
        /// Nullable, so an unset value stays distinct from 0. The float Range on this and on the
        /// other nullable numbers covers the whole finite float range, and a null value passes
        /// RangeAttribute validation.
        /// </summary>
        private  Nullable<float> _awardProgramId;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> AwardProgramId 
        { 
            get { return _awardProgramId; }
            // The name "AwardProgramId" is a string literal, not nameof, so renaming the property
            // leaves TrackChange and the notification using the old name until the literal is
            // edited to match; the same holds for every setter here.
            set { TrackChange("AwardProgramId", _awardProgramId, value); _awardProgramId = value; OnPropertyChangedWithoutTrack("AwardProgramId"); }
        }
    
        private  string _name;
        /// <summary>
        /// StringLength(255) fails validation for a string of 256 or more characters, for example a
        /// 300-character name. It lets null and the empty string through, because it sets only a
        /// maximum, not a minimum.
        /// </summary>
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string Name 
        { 
            get { return _name; }
            // Trace for setting Name from "Lane A" to "Lane B": TrackChange("Name", "Lane A",
            // "Lane B") runs, then _name becomes "Lane B", then
            // OnPropertyChangedWithoutTrack("Name") runs.
            set { TrackChange("Name", _name, value); _name = value; OnPropertyChangedWithoutTrack("Name"); }
        }
    
        private  string _nationalCode;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string NationalCode 
        { 
            get { return _nationalCode; }
            set { TrackChange("NationalCode", _nationalCode, value); _nationalCode = value; OnPropertyChangedWithoutTrack("NationalCode"); }
        }
    
        private  string _achievementType;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AchievementType 
        { 
            get { return _achievementType; }
            set { TrackChange("AchievementType", _achievementType, value); _achievementType = value; OnPropertyChangedWithoutTrack("AchievementType"); }
        }
    
        private  string _applicationFormType;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string ApplicationFormType 
        { 
            get { return _applicationFormType; }
            set { TrackChange("ApplicationFormType", _applicationFormType, value); _applicationFormType = value; OnPropertyChangedWithoutTrack("ApplicationFormType"); }
        }
    
        /// <summary>
        /// The two Original* values are kept as free text of up to 255 characters, while
        /// AvailableFrom and AvailableThru further down use Nullable&lt;DateTime&gt;; this class
        /// does no conversion between the two forms.
        /// </summary>
        private  string _originalAvailableFrom;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string OriginalAvailableFrom 
        { 
            get { return _originalAvailableFrom; }
            set { TrackChange("OriginalAvailableFrom", _originalAvailableFrom, value); _originalAvailableFrom = value; OnPropertyChangedWithoutTrack("OriginalAvailableFrom"); }
        }
    
        private  string _originalAvailableThru;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string OriginalAvailableThru 
        { 
            get { return _originalAvailableThru; }
            set { TrackChange("OriginalAvailableThru", _originalAvailableThru, value); _originalAvailableThru = value; OnPropertyChangedWithoutTrack("OriginalAvailableThru"); }
        }
    
        /// <summary>
        /// Each Minimum/Maximum pair, here and for game score, series score and average, is stored
        /// independently. Nothing in the class compares the two, so a minimum above its maximum is
        /// accepted.
        /// </summary>
        private  Nullable<float> _minimumAge;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MinimumAge 
        { 
            get { return _minimumAge; }
            set { TrackChange("MinimumAge", _minimumAge, value); _minimumAge = value; OnPropertyChangedWithoutTrack("MinimumAge"); }
        }
    
        private  Nullable<float> _maximumAge;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MaximumAge 
        { 
            get { return _maximumAge; }
            set { TrackChange("MaximumAge", _maximumAge, value); _maximumAge = value; OnPropertyChangedWithoutTrack("MaximumAge"); }
        }
    
        private  Nullable<float> _minimumGameScore;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MinimumGameScore 
        { 
            get { return _minimumGameScore; }
            set { TrackChange("MinimumGameScore", _minimumGameScore, value); _minimumGameScore = value; OnPropertyChangedWithoutTrack("MinimumGameScore"); }
        }
    
        private  Nullable<float> _maximumGameScore;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MaximumGameScore 
        { 
            get { return _maximumGameScore; }
            set { TrackChange("MaximumGameScore", _maximumGameScore, value); _maximumGameScore = value; OnPropertyChangedWithoutTrack("MaximumGameScore"); }
        }
    
        private  Nullable<float> _minimumSeriesScore;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MinimumSeriesScore 
        { 
            get { return _minimumSeriesScore; }
            set { TrackChange("MinimumSeriesScore", _minimumSeriesScore, value); _minimumSeriesScore = value; OnPropertyChangedWithoutTrack("MinimumSeriesScore"); }
        }
    
        private  Nullable<float> _maximumSeriesScore;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MaximumSeriesScore 
        { 
            get { return _maximumSeriesScore; }
            set { TrackChange("MaximumSeriesScore", _maximumSeriesScore, value); _maximumSeriesScore = value; OnPropertyChangedWithoutTrack("MaximumSeriesScore"); }
        }
    
        private  Nullable<float> _minimumAverage;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MinimumAverage 
        { 
            get { return _minimumAverage; }
            set { TrackChange("MinimumAverage", _minimumAverage, value); _minimumAverage = value; OnPropertyChangedWithoutTrack("MinimumAverage"); }
        }
    
        private  Nullable<float> _maximumAverage;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MaximumAverage 
        { 
            get { return _maximumAverage; }
            set { TrackChange("MaximumAverage", _maximumAverage, value); _maximumAverage = value; OnPropertyChangedWithoutTrack("MaximumAverage"); }
        }
    
        /// <summary>
        /// Counts like this one and the NumberOf* fields are floats, which hold every whole number
        /// exactly only up to 16,777,216. Above that, neighbouring integers can round to the same
        /// value: 16,777,217 is stored as 16,777,216.
        /// </summary>
        private  Nullable<float> _minimumGamesForAverage;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> MinimumGamesForAverage 
        { 
            get { return _minimumGamesForAverage; }
            set { TrackChange("MinimumGamesForAverage", _minimumGamesForAverage, value); _minimumGamesForAverage = value; OnPropertyChangedWithoutTrack("MinimumGamesForAverage"); }
        }
    
        private  Nullable<float> _gamePinsOverAverage;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> GamePinsOverAverage 
        { 
            get { return _gamePinsOverAverage; }
            set { TrackChange("GamePinsOverAverage", _gamePinsOverAverage, value); _gamePinsOverAverage = value; OnPropertyChangedWithoutTrack("GamePinsOverAverage"); }
        }
    
        private  Nullable<float> _seriesPinsOverAverage;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> SeriesPinsOverAverage 
        { 
            get { return _seriesPinsOverAverage; }
            set { TrackChange("SeriesPinsOverAverage", _seriesPinsOverAverage, value); _seriesPinsOverAverage = value; OnPropertyChangedWithoutTrack("SeriesPinsOverAverage"); }
        }
    
        private  string _otherRequirement;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string OtherRequirement 
        { 
            get { return _otherRequirement; }
            set { TrackChange("OtherRequirement", _otherRequirement, value); _otherRequirement = value; OnPropertyChangedWithoutTrack("OtherRequirement"); }
        }
    
        /// <summary>
        /// Free text capped at 255 characters; the class imposes no set of allowed values, so any
        /// string within the length passes.
        /// </summary>
        private  string _genderAvailableFor;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string GenderAvailableFor 
        { 
            get { return _genderAvailableFor; }
            set { TrackChange("GenderAvailableFor", _genderAvailableFor, value); _genderAvailableFor = value; OnPropertyChangedWithoutTrack("GenderAvailableFor"); }
        }
    
        private  string _laneConditions;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string LaneConditions 
        { 
            get { return _laneConditions; }
            set { TrackChange("LaneConditions", _laneConditions, value); _laneConditions = value; OnPropertyChangedWithoutTrack("LaneConditions"); }
        }
    
        private  string _playersPerGame;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string PlayersPerGame 
        { 
            get { return _playersPerGame; }
            set { TrackChange("PlayersPerGame", _playersPerGame, value); _playersPerGame = value; OnPropertyChangedWithoutTrack("PlayersPerGame"); }
        }
    
        private  string _scoringMethod;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string ScoringMethod 
        { 
            get { return _scoringMethod; }
            set { TrackChange("ScoringMethod", _scoringMethod, value); _scoringMethod = value; OnPropertyChangedWithoutTrack("ScoringMethod"); }
        }
    
        /// <summary>
        /// Kept as a string capped at 255 characters rather than a bool, so any text up to that
        /// length is accepted here; the class itself defines no allowed values.
        /// </summary>
        private  string _allowsOpenBowling;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AllowsOpenBowling 
        { 
            get { return _allowsOpenBowling; }
            set { TrackChange("AllowsOpenBowling", _allowsOpenBowling, value); _allowsOpenBowling = value; OnPropertyChangedWithoutTrack("AllowsOpenBowling"); }
        }
    
        /// <summary>
        /// Same shape as AllowsOpenBowling: a flag-like value held as text, with only the length
        /// limit applied by validation.
        /// </summary>
        private  string _recordProcessed;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string RecordProcessed 
        { 
            get { return _recordProcessed; }
            set { TrackChange("RecordProcessed", _recordProcessed, value); _recordProcessed = value; OnPropertyChangedWithoutTrack("RecordProcessed"); }
        }
    
        private  string _achievmentBasedOn;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string AchievmentBasedOn 
        { 
            get { return _achievmentBasedOn; }
            set { TrackChange("AchievmentBasedOn", _achievmentBasedOn, value); _achievmentBasedOn = value; OnPropertyChangedWithoutTrack("AchievmentBasedOn"); }
        }
    
        /// <summary>
        /// LetterType is a nullable float, so fractional values such as 1.5 pass validation. The
        /// range rejects only values beyond float's finite limits.
        /// </summary>
        private  Nullable<float> _letterType;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> LetterType 
        { 
            get { return _letterType; }
            set { TrackChange("LetterType", _letterType, value); _letterType = value; OnPropertyChangedWithoutTrack("LetterType"); }
        }
    
        /// <summary>
        /// NumberOfMales, NumberOfFemales and NumberOfYouth are set one at a time, each with its
        /// own TrackChange call. Setting all three therefore makes three separate calls in
        /// assignment order, and nothing ties the counts to one another.
        /// </summary>
        private  Nullable<float> _numberOfMales;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> NumberOfMales 
        { 
            get { return _numberOfMales; }
            set { TrackChange("NumberOfMales", _numberOfMales, value); _numberOfMales = value; OnPropertyChangedWithoutTrack("NumberOfMales"); }
        }
    
        private  Nullable<float> _numberOfFemales;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> NumberOfFemales 
        { 
            get { return _numberOfFemales; }
            set { TrackChange("NumberOfFemales", _numberOfFemales, value); _numberOfFemales = value; OnPropertyChangedWithoutTrack("NumberOfFemales"); }
        }
    
        private  Nullable<float> _numberOfYouth;
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Nullable<float> NumberOfYouth 
        { 
            get { return _numberOfYouth; }
            set { TrackChange("NumberOfYouth", _numberOfYouth, value); _numberOfYouth = value; OnPropertyChangedWithoutTrack("NumberOfYouth"); }
        }
    
        /// <summary>
        /// DateCreated and DateModified are strings limited to 255 characters, not DateTime, so
        /// their format is whatever text is assigned. These setters do not fill in a timestamp on
        /// their own.
        /// </summary>
        private  string _dateCreated;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string DateCreated 
        { 
            get { return _dateCreated; }
            set { TrackChange("DateCreated", _dateCreated, value); _dateCreated = value; OnPropertyChangedWithoutTrack("DateCreated"); }
        }
    
        private  string _dateModified;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string DateModified 
        { 
            get { return _dateModified; }
            set { TrackChange("DateModified", _dateModified, value); _dateModified = value; OnPropertyChangedWithoutTrack("DateModified"); }
        }
    
        private  string _modifiedBy;
        [StringLength(255, ErrorMessage = "Max Length is 255")]
        public string ModifiedBy 
        { 
            get { return _modifiedBy; }
            set { TrackChange("ModifiedBy", _modifiedBy, value); _modifiedBy = value; OnPropertyChangedWithoutTrack("ModifiedBy"); }
        }
    
        /// <summary>
        /// SQLDate(true) is the only attribute on the two DateTime properties. Neither has a Range
        /// or a length limit, and null stays allowed because the type is Nullable&lt;DateTime&gt;.
        /// </summary>
        private  Nullable<System.DateTime> _availableFrom;
        [SQLDate(true)]
        public Nullable<System.DateTime> AvailableFrom 
        { 
            get { return _availableFrom; }
            set { TrackChange("AvailableFrom", _availableFrom, value); _availableFrom = value; OnPropertyChangedWithoutTrack("AvailableFrom"); }
        }
    
        /// <summary>
        /// Nothing here checks AvailableThru against AvailableFrom; each setter records only its
        /// own old and new value.
        /// </summary>
        private  Nullable<System.DateTime> _availableThru;
        [SQLDate(true)]
        public Nullable<System.DateTime> AvailableThru 
        { 
            get { return _availableThru; }
            // As in every other setter, the field is written before OnPropertyChangedWithoutTrack
            // runs, so code reached from that call that reads AvailableThru sees the new value.
            set { TrackChange("AvailableThru", _availableThru, value); _availableThru = value; OnPropertyChangedWithoutTrack("AvailableThru"); }
        }

    }
}
