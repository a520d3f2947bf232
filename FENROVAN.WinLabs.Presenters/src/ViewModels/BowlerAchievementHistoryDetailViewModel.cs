/*
 * Holds every field of one bowler achievement record for a screen, together with the lookup lists
 * that fill its choice controls. Each notifying setter writes its backing field and then calls the
 * inherited OnPropertyChanged with the property's name. The derived values IsLeague, IsTournament
 * and IsOrderInfoVisible have no setters or fields of their own. They are signalled from the
 * setters of BowledIn, AchievementId and NationalAwardId, whose values they read.
 * BowlerAchievement, Achievement and NationalAward are plain auto-properties that raise nothing,
 * so a caller should assign them before setting AchievementId or NationalAwardId, so that the
 * signal those ids raise leads bindings to re-read a correct IsOrderInfoVisible.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region NameSpaces Required

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLABS.Entities.Attributes;

    #endregion

    /// <summary>
    /// Screen model for one bowler's achievement record. Every notifying setter returns early when
    /// the new value equals the stored one, so assigning an unchanged value raises no change
    /// signal. Setters store whatever they are given; the length and range attributes take effect
    /// only when a validator is run over the model.
    /// </summary>
    public class BowlerAchievementHistoryDetailViewModel : BaseViewModel
    {

        #region Constructor

        /// <summary>
        /// Every lookup and entity list starts empty rather than null, so a view bound before the
        /// lookups are loaded finds empty lists. The setters still accept null later.
        /// </summary>
        public BowlerAchievementHistoryDetailViewModel()
        {
            // These assignments run through the public setters. Each one compares a new list with
            // a field that is still null, finds them different and raises its change signal while
            // the object is being constructed. The order of the assignments has no effect on the
            // result.
            Sessions = new List<SimpleLookup>();
            SessionTypes = new List<SimpleLookup>();
            Centers = new List<SimpleLookup>();
            NationalSendToChoices = new List<SimpleLookup>();
            LocalSendToChoices = new List<SimpleLookup>();
            Achievements = new List<SimpleLookup>();
            LocalAwards = new List<SimpleLookup>();
            NationalAwards = new List<SimpleLookup>();
            GameFormats = new List<SimpleLookup>();
            // EntityCenters and Awards hold entity objects, while the nine lists above hold
            // SimpleLookup items. The Centers lookup and EntityCenters are kept in separate
            // fields, and nothing in this class copies one into the other or keeps them in step.
            EntityCenters = new List<Center>();
            Awards = new List<Award>();
        }

        #endregion

        #region Class Properties

        #region IEnumerable Properties

        /// <summary>
        /// Contains an instance of Center entity.
        /// </summary>
        public List<Center> EntityCenters
        {
            get
            {
                // The getter hands out the stored list itself, not a copy. A caller that changes
                // it therefore changes what every binding to EntityCenters is showing.
                return this._entitycenters;
            }

            // Equality here is by reference. Adding to, removing from or clearing the current list
            // raises nothing, so bindings are refreshed only when a different list instance is
            // assigned. The same rule holds for every list setter below.
            set
            {
                if (ReferenceEquals(this._entitycenters, value))
                {
                    return;
                }

                // The field is written before OnPropertyChanged is called, so a handler that reads
                // EntityCenters in response already gets the new list. Every notifying setter in
                // this class keeps that order.
                this._entitycenters = value;
                // Bindings listen for the exact name string passed here, so it has to match the
                // property name. A misspelt name raises a signal that no binding reacts to, and no
                // error is reported. Each setter below passes its own property name.
                this.OnPropertyChanged("EntityCenters");
            }
        }

        /// <summary>
        /// Contains an instance of SessionTypes.
        /// </summary>
        public List<SimpleLookup> SessionTypes
        {
            get
            {
                return this._sessiontype;
            }

            set
            {
                if (ReferenceEquals(this._sessiontype, value))
                {
                    return;
                }

                this._sessiontype = value;
                this.OnPropertyChanged("SessionTypes");
            }
        }

        /// <summary>
        /// Contains an instance of Sessions.
        /// </summary>
        public List<SimpleLookup> Sessions
        {
            get
            {
                return this._sessions;
            }

            set
            {
                if (ReferenceEquals(this._sessions, value))
                {
                    return;
                }

                // Replacing the Sessions list leaves Session and OBSessionName as they were, even
                // when the old session object is not in the new list.
                this._sessions = value;
                this.OnPropertyChanged("Sessions");
            }
        }

        /// <summary>
        /// Contains an instance of Centers.
        /// </summary>
        public List<SimpleLookup> Centers
        {
            get
            {
                return this._center;
            }

            set
            {
                if (ReferenceEquals(this._center, value))
                {
                    return;
                }

                // Replacing the Centers lookup does not touch CenterId, CenterName or
                // CenterCertificationNumber. They keep whatever values were set before.
                this._center = value;
                this.OnPropertyChanged("Centers");
            }
        }

        /// <summary>
        /// Contains an instance of NationalSendToChoices.
        /// </summary>
        public List<SimpleLookup> NationalSendToChoices
        {
            get
            {
                return this._nationalsendtochoices;
            }

            set
            {
                if (ReferenceEquals(this._nationalsendtochoices, value))
                {
                    return;
                }

                this._nationalsendtochoices = value;
                // Only NationalSendToChoices is signalled. IsNationalSendtoEnabled and
                // NationalSendTo are plain auto-properties, so nothing here refreshes them when
                // the choices change.
                this.OnPropertyChanged("NationalSendToChoices");
            }
        }

        /// <summary>
        /// Contains an instance of LocalSendToChoices.
        /// </summary>
        public List<SimpleLookup> LocalSendToChoices
        {
            get
            {
                return this._localsendtochoices;
            }

            set
            {
                if (ReferenceEquals(this._localsendtochoices, value))
                {
                    return;
                }

                this._localsendtochoices = value;
                // Likewise only this list is signalled. SendTo keeps its current code even if no
                // entry of the new list matches it, and IsLocalSendToEnabled is not touched.
                this.OnPropertyChanged("LocalSendToChoices");
            }
        }

        /// <summary>
        /// Contains an instance of Achievements.
        /// </summary>
        public List<SimpleLookup> Achievements
        {
            get
            {
                return this._achievements;
            }

            set
            {
                if (ReferenceEquals(this._achievements, value))
                {
                    return;
                }

                // Achievements holds lookup items, Achievement holds one entity and AchievementId
                // holds a number. Replacing this list changes neither of the other two, and so it
                // does not refresh IsOrderInfoVisible.
                this._achievements = value;
                this.OnPropertyChanged("Achievements");
            }
        }

        /// <summary>
        /// Contains an instance of LocalAwards.
        /// </summary>
        public List<SimpleLookup> LocalAwards
        {
            get
            {
                return this._localawards;
            }

            set
            {
                if (ReferenceEquals(this._localawards, value))
                {
                    return;
                }

                this._localawards = value;
                this.OnPropertyChanged("LocalAwards");
            }
        }

        /// <summary>
        /// Contains an instance of NationalAwards.
        /// </summary>
        public List<SimpleLookup> NationalAwards
        {
            get
            {
                return this._nationalawards;
            }

            set
            {
                if (ReferenceEquals(this._nationalawards, value))
                {
                    return;
                }

                // IsOrderInfoVisible reads NationalAward and NationalAwardId, not this list, so a
                // new NationalAwards list raises no signal for it.
                this._nationalawards = value;
                this.OnPropertyChanged("NationalAwards");
            }
        }

        /// <summary>
        /// Achievement, LocalAward and NationalAward are plain auto-properties that raise no change
        /// signal. IsOrderInfoVisible reads Achievement and NationalAward, so assigning them does
        /// not by itself refresh that value.
        /// </summary>
        public Achievement Achievement { get; set; }

        /// <summary>
        /// LocalAwardId is stored separately. Setting LocalAward does not change it, and setting
        /// LocalAwardId does not change LocalAward.
        /// </summary>
        public Award LocalAward { get; set; }

        /// <summary>
        /// NationalAwardId is stored apart from this object, and setting either one leaves the
        /// other as it was, although IsOrderInfoVisible reads both.
        /// </summary>
        public Award NationalAward { get; set; }

        /// <summary>
        /// Contains an instance of Person.
        /// </summary>
        public Person Person
        {
            get
            {
                return this._person;
            }

            set
            {
                if (ReferenceEquals(this._person, value))
                {
                    return;
                }

                // Person and PersonId are independent. Assigning a Person does not copy its id
                // into PersonId, and setting PersonId does not load or clear the Person.
                this._person = value;
                this.OnPropertyChanged("Person");
            }
        }

        /// <summary>
        /// Contains an instance of Awards.
        /// </summary>
        public List<Award> Awards
        {
            get
            {
                return this._awards;
            }

            set
            {
                if (ReferenceEquals(this._awards, value))
                {
                    return;
                }

                // Awards holds Award entities and is separate from the LocalAwards and
                // NationalAwards lookup lists. Replacing one leaves the others in place.
                this._awards = value;
                this.OnPropertyChanged("Awards");
            }
        }

        /// <summary>
        /// Derived from BowledIn and has no field of its own; the BowledIn setter raises the change
        /// signal for it. Any value of BowledIn other than the league choice's code makes this
        /// false.
        /// </summary>
        public bool IsLeague
        {
            get
            {
                // A fresh model has BowledIn null, so unless the league code is also null,
                // IsLeague starts false and IsTournament starts true. The value is computed on
                // every read, so it reflects the BowledIn held at that moment.
                return this.BowledIn == OBSessionTypes.League.Code;
            }
        }

        /// <summary>
        /// Contains an instance of GameFormats.
        /// </summary>
        public List<SimpleLookup> GameFormats
        {
            get
            {
                return this._gameFormats;
            }

            set
            {
                if (ReferenceEquals(this._gameFormats, value))
                {
                    return;
                }

                this._gameFormats = value;
                this.OnPropertyChanged("GameFormats");
            }
        }

        #endregion

        public string OBSessionName
        {
            get
            {
                return this._obSessionName;
            }

            set
            {
                if (string.Equals(this._obSessionName, value, StringComparison.Ordinal))
                {
                    return;
                }

                // OBSessionName is a plain string and is not derived from Session, so setting
                // Session does not update it. It carries no length attribute, so a validator
                // accepts any length.
                this._obSessionName = value;
                this.OnPropertyChanged("OBSessionName");
            }
        }

        /// <summary>
        /// Always the negation of IsLeague, so exactly one of the two is true at any time.
        /// </summary>
        public bool IsTournament
        {
            get { return !this.IsLeague; }
        }

        public Int64 CenterId
        {
            get
            {
                return this._centerId;
            }

            set
            {
                // Int64 ids start at 0. Setting 0 on a fresh model raises nothing.
                if (this._centerId == value)
                {
                    return;
                }

                // Only CenterId is signalled. CenterName, Centers and EntityCenters are neither
                // consulted nor changed when the id moves.
                this._centerId = value;
                this.OnPropertyChanged("CenterId");
            }
        }

        public string SelectedSessionType
        {
            get
            {
                return this._selectedSessionType;
            }

            set
            {
                // Comparison is ordinal, so a change in case alone counts as a change, and null
                // and the empty string are treated as different values. Every string setter in
                // this class follows the same rule.
                if (string.Equals(this._selectedSessionType, value, StringComparison.Ordinal))
                {
                    return;
                }

                // SelectedSessionType has no length attribute and is not compared with the
                // SessionTypes list, so any string, including null, is stored and signalled.
                this._selectedSessionType = value;
                this.OnPropertyChanged("SelectedSessionType");
            }
        }


        /// <summary>
        /// Plain auto-property with no change signal, unlike the ids around it.
        /// </summary>
        public Int64 BowlerAchievementId { get; set; }

        public Int64 BowlerId
        {
            get
            {
                return this._bowlerId;
            }

            set
            {
                if (this._bowlerId == value)
                {
                    return;
                }

                // BowlerId, PersonId and BowlerAchievementId are three separate Int64 values. No
                // code in this class links them, so each must be set on its own.
                this._bowlerId = value;
                this.OnPropertyChanged("BowlerId");
            }
        }

        public string AchievementName
        {
            get
            {
                return this._achievementName;
            }

            set
            {
                if (string.Equals(this._achievementName, value, StringComparison.Ordinal))
                {
                    return;
                }

                // AchievementName is stored as given. Changing AchievementId or Achievement does
                // not update it, and setting it has no effect on IsOrderInfoVisible.
                this._achievementName = value;
                this.OnPropertyChanged("AchievementName");
            }
        }

        public bool Transmitted
        {
            get
            {
                return this._transmitted;
            }

            set
            {
                // Transmitted is a plain stored flag. No code in this class sets it from SendTo,
                // DateSubmitted or any other field.
                if (this._transmitted == value)
                {
                    return;
                }

                this._transmitted = value;
                this.OnPropertyChanged("Transmitted");
            }
        }

        public bool Printed700Flag
        {
            get
            {
                return this._printed700Flag;
            }

            set
            {
                if (this._printed700Flag == value)
                {
                    return;
                }

                this._printed700Flag = value;
                this.OnPropertyChanged("Printed700Flag");
            }
        }


        public OBSession Session
        {
            get
            {
                // The single session is kept in _session; _sessions backs the Sessions lookup
                // list.
                return this._session;
            }

            set
            {
                if (ReferenceEquals(this._session, value))
                {
                    return;
                }

                // Session is compared by reference, so a different OBSession object holding the
                // same data still counts as a change and is signalled.
                this._session = value;
                this.OnPropertyChanged("Session");
            }
        }


        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64 PersonId
        {
            get
            {
                return this._personId;
            }

            set
            {
                if (this._personId == value)
                {
                    return;
                }

                this._personId = value;
                this.OnPropertyChanged("PersonId");
            }
        }

        /// <summary>
        /// Non-nullable, so until it is assigned this holds DateTime.MinValue rather than "no
        /// date".
        /// </summary>
        [SQLDate]
        public DateTime DateBowled
        {
            get
            {
                return this._dateBowled;
            }

            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (DateTime.Equals(this._dateBowled, value))
                {
                    return;
                }

                this._dateBowled = value;
                this.OnPropertyChanged("DateBowled");
            }
        }

        public Int64 AchievementId
        {
            get
            {
                return this._achievementId;
            }

            set
            {
                if (this._achievementId == value)
                {
                    return;
                }

                this._achievementId = value;
                // IsOrderInfoVisible reads AchievementId, so a change must also tell bindings to
                // re-read it.
                this.OnPropertyChanged("IsOrderInfoVisible");
                // IsOrderInfoVisible is signalled before AchievementId. Both signals come after
                // the field write, so a handler for either one already sees the new id.
                this.OnPropertyChanged("AchievementId");
            }
        }

        /// <summary>
        /// Backing field for NationalAwardId. It is declared next to its property, while every
        /// other backing field sits in the block at the end of the class.
        /// </summary>
        private Int64 _nationalAwardId;

        public Int64 NationalAwardId
        {
            get
            {
                return this._nationalAwardId;
            }

            set
            {
                if (this._nationalAwardId == value)
                {
                    return;
                }

                this._nationalAwardId = value;
                // IsOrderInfoVisible reads NationalAwardId, so it is signalled along with the id.
                this.OnPropertyChanged("IsOrderInfoVisible");
                this.OnPropertyChanged("NationalAwardId");
            }
        }

        public Int64 LocalAwardId
        {
            get
            {
                return this._localAwardId;
            }

            set
            {
                if (this._localAwardId == value)
                {
                    return;
                }

                // Unlike AchievementId and NationalAwardId, this setter does not signal
                // IsOrderInfoVisible. That getter never reads the local award, so it needs no
                // refresh here.
                this._localAwardId = value;
                this.OnPropertyChanged("LocalAwardId");
            }
        }

        [SQLDate(true)]
        public DateTime? DateReceivedAtLocal
        {
            get
            {
                return this._dateReceivedAtLocal;
            }

            set
            {
                // Nullable.Equals treats two nulls as equal. Clearing an already empty date raises
                // nothing, while null to a value, or a value to null, raises the change signal.
                if (Nullable.Equals(this._dateReceivedAtLocal, value))
                {
                    return;
                }

                this._dateReceivedAtLocal = value;
                this.OnPropertyChanged("DateReceivedAtLocal");
            }
        }

        /// <summary>
        /// One game scores from 0 to 300. Null passes the range check, so an unentered game is
        /// valid.
        /// </summary>
        [Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
        public Int16? GameScore1
        {
            get
            {
                return this._gameScore1;
            }

            set
            {
                if (Nullable.Equals(this._gameScore1, value))
                {
                    return;
                }

                // Example: going from a stored 0 to null is a change and raises GameScore1, while
                // going from null to null returns early, so clearing an already empty score is
                // silent.
                this._gameScore1 = value;
                this.OnPropertyChanged("GameScore1");
            }
        }

        [Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
        public Int16? GameScore2
        {
            get
            {
                return this._gameScore2;
            }

            set
            {
                if (Nullable.Equals(this._gameScore2, value))
                {
                    return;
                }

                this._gameScore2 = value;
                this.OnPropertyChanged("GameScore2");
            }
        }

        [Range(0, 300, ErrorMessage = "Please enter a value between {0} and {1}")]
        public Int16? GameScore3
        {
            get
            {
                return this._gameScore3;
            }

            set
            {
                if (Nullable.Equals(this._gameScore3, value))
                {
                    return;
                }

                this._gameScore3 = value;
                this.OnPropertyChanged("GameScore3");
            }
        }

        /// <summary>
        /// Three games at the 300 maximum give 3 × 300 = 900, the upper bound for the series. Null
        /// passes here as well. The series is stored as entered and is not checked against the sum
        /// of the three games.
        /// </summary>
        [Range(0, 900, ErrorMessage = "Please enter a value between {0} and {1}")]
        public Int16? SeriesScore
        {
            get
            {
                return this._seriesScore;
            }

            set
            {
                if (Nullable.Equals(this._seriesScore, value))
                {
                    return;
                }

                // Example: games of 200, 210 and 190 add up to 600, yet a SeriesScore of 650 is
                // stored just the same and also passes validation, because 650 lies within 0 to
                // 900.
                this._seriesScore = value;
                this.OnPropertyChanged("SeriesScore");
            }
        }

        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int32? CenterCertificationNumber
        {
            get
            {
                return this._centerCertificationNumber;
            }

            set
            {
                if (Nullable.Equals(this._centerCertificationNumber, value))
                {
                    return;
                }

                // CenterCertificationNumber is not looked up from Centers or EntityCenters. It is
                // stored as given, and null and 0 count as different values.
                this._centerCertificationNumber = value;
                this.OnPropertyChanged("CenterCertificationNumber");
            }
        }


        /// <summary>
        /// StringLength treats null as valid, so only a non-null value longer than the limit fails.
        /// The same applies to every length-limited string below.
        /// </summary>
        [StringLength(6, ErrorMessage = "Max Length is 6")]
        public string LanesBowledOn
        {
            get
            {
                return this._lanesBowledOn;
            }

            set
            {
                if (string.Equals(this._lanesBowledOn, value, StringComparison.Ordinal))
                {
                    return;
                }

                // A value of 7 characters is stored and signalled here and is reported only when a
                // validator runs. Values of 6 characters or fewer pass.
                this._lanesBowledOn = value;
                this.OnPropertyChanged("LanesBowledOn");
            }
        }


        public bool MembershipVerified
        {
            get
            {
                return this._membershipVerified;
            }

            set
            {
                if (this._membershipVerified == value)
                {
                    return;
                }

                // MembershipVerified, LanesPassedInspection and AppSignedByLeagueOrTournament are
                // independent flags. No setter here derives one from another or from
                // IsValidAchievement.
                this._membershipVerified = value;
                this.OnPropertyChanged("MembershipVerified");
            }
        }

        /// <summary>
        /// A one-character code. IsLeague compares it with the league choice's code, so its value
        /// decides IsLeague and IsTournament.
        /// </summary>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string BowledIn
        {
            get
            {
                return this._bowledIn;
            }

            set
            {
                if (string.Equals(this._bowledIn, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._bowledIn = value;
                // IsLeague and IsTournament are computed from BowledIn and have no setters of
                // their own, so this is the only place where their change signals are raised.
                this.OnPropertyChanged("IsLeague");
                this.OnPropertyChanged("IsTournament");
                // All three signals go out after the field write, so a handler for IsLeague or
                // IsTournament already reads the new code. An empty string passes the
                // one-character limit.
                this.OnPropertyChanged("BowledIn");
            }
        }


        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string BowledInName
        {
            get
            {
                return this._bowledInName;
            }

            set
            {
                if (string.Equals(this._bowledInName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._bowledInName = value;
                // BowledInName is not derived from BowledIn. Changing the code leaves the name as
                // it was, and changing the name leaves the code as it was.
                this.OnPropertyChanged("BowledInName");
            }
        }


        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int32? BowledInSanctionNumber
        {
            get
            {
                return this._bowledInSanctionNumber;
            }

            set
            {
                if (Nullable.Equals(this._bowledInSanctionNumber, value))
                {
                    return;
                }

                this._bowledInSanctionNumber = value;
                this.OnPropertyChanged("BowledInSanctionNumber");
            }
        }


        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int16? BowlerCurrentAverage
        {
            get
            {
                return this._bowlerCurrentAverage;
            }

            set
            {
                if (Nullable.Equals(this._bowlerCurrentAverage, value))
                {
                    return;
                }

                this._bowlerCurrentAverage = value;
                // BowlerCurrentAverage and GamesInAverage are stored as given. Neither is computed
                // from the game scores, and changing one does not signal the other.
                this.OnPropertyChanged("BowlerCurrentAverage");
            }
        }


        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int16? GamesInAverage
        {
            get
            {
                return this._gamesInAvg;
            }

            set
            {
                if (Nullable.Equals(this._gamesInAvg, value))
                {
                    return;
                }

                this._gamesInAvg = value;
                this.OnPropertyChanged("GamesInAverage");
            }
        }


        public bool AppSignedByLeagueOrTournament
        {
            get
            {
                return this._appSignedByLeagueOrTournament;
            }

            set
            {
                if (this._appSignedByLeagueOrTournament == value)
                {
                    return;
                }

                this._appSignedByLeagueOrTournament = value;
                this.OnPropertyChanged("AppSignedByLeagueOrTournament");
            }
        }


        public bool IsValidAchievement
        {
            get
            {
                return this._isValidAchievement;
            }

            set
            {
                if (this._isValidAchievement == value)
                {
                    return;
                }

                // IsValidAchievement is stored as given. It is not computed from
                // AchievementInvalidReasons or from a validator run, and setting it changes
                // neither.
                this._isValidAchievement = value;
                this.OnPropertyChanged("IsValidAchievement");
            }
        }


        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Boolean LocalCopyOnly
        {
            get
            {
                return this._localCopyOnly;
            }

            set
            {
                if (this._localCopyOnly == value)
                {
                    return;
                }

                this._localCopyOnly = value;
                this.OnPropertyChanged("LocalCopyOnly");
            }
        }


        #region Center Info

        [StringLength(50, ErrorMessage = "Max Length is 50")]
        public string CenterName
        {
            get
            {
                return this._centerName;
            }

            set
            {
                if (string.Equals(this._centerName, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Setting CenterName does not change CenterId or select an entry in Centers, so
                // the name and the id can disagree unless the caller sets both.
                this._centerName = value;
                this.OnPropertyChanged("CenterName");
            }
        }

        #endregion

        /// <summary>
        /// A single-character code. The choices offered for it come from LocalSendToChoices and
        /// NationalSendToChoices.
        /// </summary>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string SendTo
        {
            get
            {
                return this._sendTo;
            }

            set
            {
                if (string.Equals(this._sendTo, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The code is not checked against LocalSendToChoices or NationalSendToChoices. Any
                // string of at most one character passes validation.
                this._sendTo = value;
                this.OnPropertyChanged("SendTo");
            }
        }

        public string RulesViolated
        {
            get
            {
                return this._rulesViolated;
            }

            set
            {
                if (string.Equals(this._rulesViolated, value, StringComparison.Ordinal))
                {
                    return;
                }

                // RulesViolated carries no length attribute, unlike most strings here, so a
                // validator accepts text of any length.
                this._rulesViolated = value;
                this.OnPropertyChanged("RulesViolated");
            }
        }

        public bool ApplicationClosed
        {
            get
            {
                return this._applicationClosed;
            }

            set
            {
                if (this._applicationClosed == value)
                {
                    return;
                }

                // ApplicationClosed, ApplicationStatus and ApplicationStatusCode are independent.
                // Setting one updates none of the others.
                this._applicationClosed = value;
                this.OnPropertyChanged("ApplicationClosed");
            }
        }

        [SQLDate(true)]
        public DateTime? DateSubmitted
        {
            get
            {
                return this._dateSubmitted;
            }

            set
            {
                if (Nullable.Equals(this._dateSubmitted, value))
                {
                    return;
                }

                // DateSubmitted is kept apart from the award dates below. No date setter compares
                // one date with another, so dates in any order are accepted.
                this._dateSubmitted = value;
                this.OnPropertyChanged("DateSubmitted");
            }
        }

        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string NationalFulfilledBy
        {
            get
            {
                return this._nationalFulfilledBy;
            }

            set
            {
                if (string.Equals(this._nationalFulfilledBy, value, StringComparison.Ordinal))
                {
                    return;
                }

                // NationalFulfilledBy and LocalFulfilledBy are separate one-character codes.
                // Setting one leaves the other untouched.
                this._nationalFulfilledBy = value;
                this.OnPropertyChanged("NationalFulfilledBy");
            }
        }

        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string LocalFulfilledBy
        {
            get
            {
                return this._localFulfilledBy;
            }

            set
            {
                if (string.Equals(this._localFulfilledBy, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._localFulfilledBy = value;
                this.OnPropertyChanged("LocalFulfilledBy");
            }
        }

        [Range(-3.4028234663852886E+38, 3.4028234663852886E+38, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64? LeagueId
        {
            get
            {
                return this._leagueId;
            }

            set
            {
                if (Nullable.Equals(this._leagueId, value))
                {
                    return;
                }

                // LeagueId and League are stored separately, so assigning a League does not set
                // LeagueId. Neither affects IsLeague, which reads only BowledIn.
                this._leagueId = value;
                this.OnPropertyChanged("LeagueId");
            }
        }

        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public string GameFormat
        {
            get
            {
                return this._gameFormat;
            }

            set
            {
                if (string.Equals(this._gameFormat, value, StringComparison.Ordinal))
                {
                    return;
                }

                // GameFormat is not checked against the GameFormats lookup. Any string of up to
                // two characters passes validation.
                this._gameFormat = value;
                this.OnPropertyChanged("GameFormat");
            }
        }

        public bool LanesPassedInspection
        {
            get
            {
                return this._lanesPassedInspection;
            }

            set
            {
                if (this._lanesPassedInspection == value)
                {
                    return;
                }

                this._lanesPassedInspection = value;
                this.OnPropertyChanged("LanesPassedInspection");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int16 ReplicationLock
        {
            get
            {
                return this._replicationLock;
            }

            set
            {
                // ReplicationLock is non-nullable and starts at 0, so assigning 0 to a fresh model
                // returns early and raises nothing.
                if (this._replicationLock == value)
                {
                    return;
                }

                this._replicationLock = value;
                this.OnPropertyChanged("ReplicationLock");
            }
        }

        public string ApplicationStatusCode
        {
            get
            {
                return this._applicationStatusCode;
            }

            set
            {
                if (string.Equals(this._applicationStatusCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                // ApplicationStatusCode has no length attribute, so a validator accepts any
                // length. It is not derived from ApplicationStatus.
                this._applicationStatusCode = value;
                this.OnPropertyChanged("ApplicationStatusCode");
            }
        }

        /// <summary>
        /// Plain auto-property with no change signal, unlike SendTo. A view sees a new value only
        /// when it re-reads the property.
        /// </summary>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string NationalSendTo { get; set; }

        [Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int64 SystemOfRecordKey
        {
            get
            {
                return this._systemOfRecordKey;
            }

            set
            {
                if (this._systemOfRecordKey == value)
                {
                    return;
                }

                // SystemOfRecordKey is an Int64 and SystemOfRecordId is an Int16. Each is set and
                // signalled on its own, and neither is derived from the other.
                this._systemOfRecordKey = value;
                this.OnPropertyChanged("SystemOfRecordKey");
            }
        }

        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int16 SystemOfRecordId
        {
            get
            {
                return this._systemOfRecordId;
            }

            set
            {
                if (this._systemOfRecordId == value)
                {
                    return;
                }

                this._systemOfRecordId = value;
                this.OnPropertyChanged("SystemOfRecordId");
            }
        }

        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string SecondPlusAwardOfSeason
        {
            get
            {
                return this._secondPlusAwardOfSeason;
            }

            set
            {
                if (string.Equals(this._secondPlusAwardOfSeason, value, StringComparison.Ordinal))
                {
                    return;
                }

                // SecondPlusAwardOfSeason is a one-character code like SendTo. An empty string
                // passes, and a longer value is stored here but fails once validated.
                this._secondPlusAwardOfSeason = value;
                this.OnPropertyChanged("SecondPlusAwardOfSeason");
            }
        }

        /// <summary>
        /// Gets or Sets an instance of <see cref="BowlerAchievement"/>.
        /// </summary>
        public BowlerAchievement BowlerAchievement { get; set; }

        /// <summary>
        /// Date local award was accepted by bowler.
        /// </summary>
        public DateTime? LocalAwardDateAccepted
        {
            get
            {
                return this._localAwardDateAccepted;
            }

            set
            {
                if (Nullable.Equals(this._localAwardDateAccepted, value))
                {
                    return;
                }

                // The four award dates here are nullable and independent. No setter checks that a
                // fulfilled date comes after its accepted date.
                this._localAwardDateAccepted = value;
                this.OnPropertyChanged("LocalAwardDateAccepted");
            }
        }

        /// <summary>
        /// Date local award was sent to bowler.
        /// </summary>
        public DateTime? LocalAwardDateFulfilled
        {
            get
            {
                return this._localAwardDateFulfilled;
            }

            set
            {
                if (Nullable.Equals(this._localAwardDateFulfilled, value))
                {
                    return;
                }

                this._localAwardDateFulfilled = value;
                this.OnPropertyChanged("LocalAwardDateFulfilled");
            }
        }

        /// <summary>
        /// Date national award was accepted by bowler.
        /// </summary>
        public DateTime? NationalAwardDateAccepted
        {
            get
            {
                return this._nationalAwardDateAccepted;
            }

            set
            {
                if (Nullable.Equals(this._nationalAwardDateAccepted, value))
                {
                    return;
                }

                this._nationalAwardDateAccepted = value;
                this.OnPropertyChanged("NationalAwardDateAccepted");
            }
        }

        /// <summary>
        /// Date national award was sent to bowler.
        /// </summary>
        public DateTime? NationalAwardDateFulfilled
        {
            get
            {
                return this._nationalAwardDateFulfilled;
            }

            set
            {
                if (Nullable.Equals(this._nationalAwardDateFulfilled, value))
                {
                    return;
                }

                this._nationalAwardDateFulfilled = value;
                this.OnPropertyChanged("NationalAwardDateFulfilled");
            }
        }

        /// <summary>
        /// Date that the national award form was received at local.
        /// </summary>
        public DateTime? NationalAwardDateReceivedAtLocal
        {
            get
            {
                return this._nationalAwardDateReceivedAtLocal;
            }

            set
            {
                if (Nullable.Equals(this._nationalAwardDateReceivedAtLocal, value))
                {
                    return;
                }

                // This date is kept apart from DateReceivedAtLocal, and setting either one leaves
                // the other unchanged.
                this._nationalAwardDateReceivedAtLocal = value;
                this.OnPropertyChanged("NationalAwardDateReceivedAtLocal");
            }
        }


        /// <summary>
        /// User friendly invalid comment.
        /// </summary>
        public string AchievementInvalidReasons
        {
            get
            {
                return this._achievementInvalidReason;
            }

            set
            {
                if (string.Equals(this._achievementInvalidReason, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._achievementInvalidReason = value;
                // AchievementInvalidReasons is stored as given. It does not change
                // IsValidAchievement, and no length attribute limits it.
                this.OnPropertyChanged("AchievementInvalidReasons");
            }
        }

        /// <summary>
        /// User friendly not accepted comment.
        /// </summary>
        public string NationalAwardNotAcceptedReasons
        {
            get
            {
                return this._nationalAwardNotAcceptedReason;
            }

            set
            {
                if (string.Equals(this._nationalAwardNotAcceptedReason, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._nationalAwardNotAcceptedReason = value;
                this.OnPropertyChanged("NationalAwardNotAcceptedReasons");
            }
        }

        /// <summary>
        /// Follow up notes.
        /// </summary>
        public string FollowUpNotes
        {
            get
            {
                return this._FollowUpNotes;
            }

            set
            {
                if (string.Equals(this._FollowUpNotes, value, StringComparison.Ordinal))
                {
                    return;
                }

                // FollowUpNotes, like the two reason texts above it, has no length attribute, so a
                // validator accepts any length.
                this._FollowUpNotes = value;
                this.OnPropertyChanged("FollowUpNotes");
            }
        }

        public String ApplicationStatus
        {
            get
            {
                return this._applicationStatus;
            }

            set
            {
                if (string.Equals(this._applicationStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._applicationStatus = value;
                this.OnPropertyChanged("ApplicationStatus");
            }
        }

        /// <summary>
        /// Holds an instance of League.
        /// </summary>
        public League League
        {
            get
            {
                return this._league;
            }

            set
            {
                if (ReferenceEquals(this._league, value))
                {
                    return;
                }

                this._league = value;
                this.OnPropertyChanged("League");
            }
        }

        /// <summary>
        /// Gets whether Order info is visible or not.
        /// </summary>
        public bool IsOrderInfoVisible
        {
            // BowlerAchievement is an auto-property with no change signal, so assigning it leaves
            // this value stale in bindings until AchievementId or NationalAwardId changes.
            // Example: with the record set, AchievementId 5, Achievement.HighScore false and
            // NationalAwardId 0, the getter passes the first two checks, skips the high-score
            // return and returns false at the national-award check.
            get
            {
                // Checks run in a fixed order. No record, or no achievement chosen (id 0), hides
                // the order info before any award is looked at.
                if (this.BowlerAchievement == null)
                {
                    return false;
                }

                // Past this check the getter dereferences Achievement. Whenever BowlerAchievement
                // is set and AchievementId is nonzero, Achievement must be assigned.
                if (this.AchievementId == 0)
                {
                    return false;
                }

                // A high-score achievement shows the order info even when no national award is
                // chosen (NationalAwardId 0).
                if (this.Achievement.HighScore)
                {
                    return true;
                }

                //National Awards
                if (this.NationalAwardId == 0)
                {
                    // Without a national award there is nothing to order.
                    return false;
                }

                // NationalAward is dereferenced here without a null check, so it must be assigned
                // whenever NationalAwardId is nonzero and the achievement is not a high score.
                return !this.NationalAward.IsNationalHonor || true;
            }
        }


        /// <summary>
        /// Tells the view whether the local award send to is enabled.
        /// </summary>
        public bool IsLocalSendToEnabled { get; set; }

        /// <summary>
        /// Tells the view whether the national award send to is enabled.
        /// </summary>
        public bool IsNationalSendtoEnabled { get; set; }
        
        /// <summary>
        /// Plain auto-property with no change signal, like the two send-to flags above it.
        /// </summary>
        public bool IsAddressInfoVisible { get; set; }
        
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        public string MailToName
        {
            get
            {
                return this._mailToName;
            }

            set
            {
                if (string.Equals(this._mailToName, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The address fields are stored whatever IsAddressInfoVisible holds. That flag is
                // a plain auto-property, and none of these setters reads or changes it.
                this._mailToName = value;
                this.OnPropertyChanged("MailToName");
            }
        }

        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string Address1
        {
            get
            {
                return this._address1;
            }

            set
            {
                if (string.Equals(this._address1, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._address1 = value;
                this.OnPropertyChanged("Address1");
            }
        }

        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string Address2
        {
            get
            {
                return this._address2;
            }

            set
            {
                if (string.Equals(this._address2, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._address2 = value;
                this.OnPropertyChanged("Address2");
            }
        }

        [StringLength(20, ErrorMessage = "Max Length is 20")]
        public string City
        {
            get
            {
                return this._city;
            }

            set
            {
                if (string.Equals(this._city, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._city = value;
                this.OnPropertyChanged("City");
            }
        }

        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public string State
        {
            get
            {
                return this._state;
            }

            set
            {
                if (string.Equals(this._state, value, StringComparison.Ordinal))
                {
                    return;
                }

                // State and Country each allow two characters. A one-character or empty value also
                // passes, since StringLength sets no minimum here.
                this._state = value;
                this.OnPropertyChanged("State");
            }
        }

        [StringLength(10, ErrorMessage = "Max Length is 10")]
        public string Zip
        {
            get
            {
                return this._zip;
            }

            set
            {
                if (string.Equals(this._zip, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Zip is kept as a string, so leading zeros and any separators stay exactly as
                // entered.
                this._zip = value;
                this.OnPropertyChanged("Zip");
            }
        }

        [StringLength(2, ErrorMessage = "Max Length is 2")]
        public string Country
        {
            get
            {
                return this._country;
            }

            set
            {
                if (string.Equals(this._country, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._country = value;
                this.OnPropertyChanged("Country");
            }
        }

        #endregion

        /// <summary>
        /// The constructor gives the list fields their empty lists. Every other reference field
        /// here starts null, and every numeric and bool field starts at its type's default of 0 or
        /// false until a setter runs.
        /// </summary>
        private List<Center> _entitycenters;
        private List<SimpleLookup> _sessiontype;
        private List<SimpleLookup> _sessions;
        private List<SimpleLookup> _center;
        private List<SimpleLookup> _nationalsendtochoices;
        private List<SimpleLookup> _localsendtochoices;
        private List<SimpleLookup> _achievements;
        private List<SimpleLookup> _localawards;
        private List<SimpleLookup> _nationalawards;
        private Person _person;
        /// <summary>
        /// Backing field for Awards.
        /// </summary>
        private List<Award> _awards;
        private List<SimpleLookup> _gameFormats;
        private string _obSessionName;
        private Int64 _centerId;
        private string _selectedSessionType;
        private Int64 _bowlerId;
        private string _achievementName;
        private bool _transmitted;
        private bool _printed700Flag;
        private OBSession _session;
        private Int64 _personId;
        private DateTime _dateBowled;
        private Int64 _achievementId;
        private Int64 _localAwardId;
        private DateTime? _dateReceivedAtLocal;
        private Int16? _gameScore1;
        private Int16? _gameScore2;
        private Int16? _gameScore3;
        private Int16? _seriesScore;
        private Int32? _centerCertificationNumber;
        private string _lanesBowledOn;
        private bool _membershipVerified;
        private string _bowledIn;
        private string _bowledInName;
        private Int32? _bowledInSanctionNumber;
        private Int16? _bowlerCurrentAverage;
        private Int16? _gamesInAvg;
        private bool _appSignedByLeagueOrTournament;
        private bool _isValidAchievement;
        private bool _localCopyOnly;
        private string _centerName;
        private string _sendTo;
        private string _rulesViolated;
        private bool _applicationClosed;
        private DateTime? _dateSubmitted;
        private string _nationalFulfilledBy;
        private string _localFulfilledBy;
        private Int64? _leagueId;
        private string _gameFormat;
        private bool _lanesPassedInspection;
        private Int16 _replicationLock;
        private string _applicationStatusCode;
        private Int64 _systemOfRecordKey;
        private Int16 _systemOfRecordId;
        private string _secondPlusAwardOfSeason;
        private DateTime? _localAwardDateAccepted;
        private DateTime? _localAwardDateFulfilled;
        private DateTime? _nationalAwardDateAccepted;
        private DateTime? _nationalAwardDateFulfilled;
        private DateTime? _nationalAwardDateReceivedAtLocal;
        private string _achievementInvalidReason;
        private string _nationalAwardNotAcceptedReason;
        private string _FollowUpNotes;
        private String _applicationStatus;
        private League _league;
        private string _mailToName;
        private string _address1;
        private string _address2;
        private string _city;
        private string _state;
        private string _zip;
        private string _country;
    }
}
