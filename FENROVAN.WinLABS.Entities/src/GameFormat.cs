/*
 * Describes one game format as a Choice with a one-letter code for each of lane conditions,
 * players per game and scoring method, plus a short abbreviation and an open-bowling flag. Each
 * property setter passes the old and new value to TrackChange before storing it, then raises the
 * change notice. Fifteen formats are built as public static instances with fixed codes and ranks.
 * Get looks one up by code through Choice's generic lookup, and LaneConditionsChoice converts the
 * lane code to and from its AchievementLaneConditions choice.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// A game format: how a game is bowled (lane conditions, players per game, scoring method) and
    /// whether open bowling counts. The formats are fixed entries, code "AA" to "BB", stored in their own
    /// table and read by GameFormatProvider.
    /// </summary>
    public class GameFormat : Choice
    {
        #region Private Local Variables

        /// <summary>
        /// The three fields after _abbreviation each hold a single code letter rather than a name,
        /// limited by StringLength(1) on their properties.
        /// </summary>
        private string _abbreviation;
        private string _laneConditions;
        private string _playersPerGame;
        private string _scoringMethod;
        private bool _allowsOpenBowling;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// Up to ten characters, a shorter label than Name; the setter itself does not enforce the
        /// limit.
        /// </summary>
        [StringLength(10, ErrorMessage = "Max Length is 10")]
        public string Abbreviation
        {
            get { return _abbreviation; }
            set
            {
                TrackChange("Abbreviation", _abbreviation, value);
                _abbreviation = value;
                OnPropertyChangedWithoutTrack("Abbreviation");
            }
        }

        /// <summary>
        /// One character, so only a single code letter such as "A" or "B" fits.
        /// </summary>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string LaneConditions
        {
            get { return _laneConditions; }
            set
            {
                TrackChange("LaneConditions", _laneConditions, value);
                _laneConditions = value;
                OnPropertyChangedWithoutTrack("LaneConditions");
            }
        }

        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string PlayersPerGame
        {
            get { return _playersPerGame; }
            set
            {
                TrackChange("PlayersPerGame", _playersPerGame, value);
                _playersPerGame = value;
                OnPropertyChangedWithoutTrack("PlayersPerGame");
            }
        }

        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string ScoringMethod
        {
            get { return _scoringMethod; }
            set
            {
                TrackChange("ScoringMethod", _scoringMethod, value);
                _scoringMethod = value;
                OnPropertyChangedWithoutTrack("ScoringMethod");
            }
        }

        public bool AllowsOpenBowling
        {
            get { return _allowsOpenBowling; }
            set
            {
                TrackChange("AllowsOpenBowling", _allowsOpenBowling, value);
                _allowsOpenBowling = value;
                OnPropertyChangedWithoutTrack("AllowsOpenBowling");
            }
        }

        #endregion Properties

        #region Public Static Members

        // Lane conditions, players per game and scoring method hold the codes of
        // AchievementLaneConditions ("A" standard, "B" sport), PlayersPerGame ("A" one, "B" more
        // than one) and ScoringMethods ("A" American 10 pin, "B" other). None of these entries
        // allows open bowling.
        public static GameFormat AmericanTenPin = new GameFormat { Code = "AA", Rank = 1, Name = "American 10 pin - standard", Abbreviation = "Standard", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "A" };
        /// <summary>
        /// Differs from AmericanTenPin only in lane conditions, "B" instead of "A", so its
        /// LaneConditionsChoice is the sport choice.
        /// </summary>
        public static GameFormat AmericanTenPinSport = new GameFormat { Code = "AB", Rank = 2, Name = "American 10 pin - sport", Abbreviation = "Sport", LaneConditions = "B", PlayersPerGame = "A", ScoringMethod = "A" };
        /// <summary>
        /// Code "AC" has no entry, yet Rank runs on from 2 to 3, so codes and ranks are not in step
        /// from this entry on.
        /// </summary>
        public static GameFormat ThreeSixNine = new GameFormat { Code = "AD", Rank = 3, Name = "3-6-9", Abbreviation = "3-6-9", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "B" };
        public static GameFormat EightPinNoTap = new GameFormat { Code = "AE", Rank = 4, Name = "8 pin no-tap", Abbreviation = "8 pin", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "B" };
        /// <summary>
        /// PlayersPerGame "B" marks formats with more than one player per game; the scotch doubles,
        /// Baker and Best ball entries are the ones that set it.
        /// </summary>
        public static GameFormat EightPinScotchDoubles = new GameFormat { Code = "AF", Rank = 5, Name = "8 pin scotch doubles", Abbreviation = "8 pin scotch", LaneConditions = "A", PlayersPerGame = "B", ScoringMethod = "B" };
        public static GameFormat NinePinNoTap = new GameFormat { Code = "AG", Rank = 6, Name = "9 pin no-tap", Abbreviation = "9 pin", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "B" };
        public static GameFormat NinePinScotchDoubles = new GameFormat { Code = "AH", Rank = 7, Name = "9 pin scotch doubles", Abbreviation = "9 pin scotch", LaneConditions = "A", PlayersPerGame = "B", ScoringMethod = "B" };
        /// <summary>
        /// Baker and ScotchDoubles pair several players with scoring method "A", while the pin
        /// scotch-doubles variants and Best ball use "B".
        /// </summary>
        public static GameFormat Baker = new GameFormat { Code = "AI", Rank = 8, Name = "Baker", Abbreviation = "Baker", LaneConditions = "A", PlayersPerGame = "B", ScoringMethod = "A" };
        public static GameFormat BestBall = new GameFormat { Code = "AJ", Rank = 9, Name = "Best ball", Abbreviation = "Best ball", LaneConditions = "A", PlayersPerGame = "B", ScoringMethod = "B" };
        public static GameFormat FortyFrameGame = new GameFormat { Code = "AK", Rank = 10, Name = "Forty frame game", Abbreviation = "40-frame", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "B" };
        public static GameFormat Headpin = new GameFormat { Code = "AL", Rank = 11, Name = "Headpin", Abbreviation = "Headpin", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "B" };
        public static GameFormat ScotchDoubles = new GameFormat { Code = "AM", Rank = 12, Name = "Scotch doubles", Abbreviation = "Scotch", LaneConditions = "A", PlayersPerGame = "B", ScoringMethod = "A" };
        public static GameFormat Other = new GameFormat { Code = "AN", Rank = 13, Name = "Other", Abbreviation = "Other", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "B" };
        /// <summary>
        /// The B-series codes start here, after AN, and Rank keeps counting, 13 then 14.
        /// </summary>
        public static GameFormat BumperWithAverage = new GameFormat { Code = "BA", Rank = 14, Name = "Bumper with Average", Abbreviation = "Bmper Avg", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "A" };
        /// <summary>
        /// Has the same three codes as AmericanTenPin and BumperWithAverage (A, A, A); only code,
        /// rank and names tell them apart.
        /// </summary>
        public static GameFormat BumperBowling = new GameFormat { Code = "BB", Rank = 15, Name = "Bumper Bowling", Abbreviation = "Bmpr Bowl", LaneConditions = "A", PlayersPerGame = "A", ScoringMethod = "A" };

        #endregion Public Static Members

        #region Public Methods

        /// <summary>
        /// The format with this code, or null for a null, empty or unknown code.
        /// </summary>
        public static GameFormat Get(string code)
        {
            // Resolution by code is left to Choice's generic Get; this only fixes the type as
            // GameFormat.
            return Get<GameFormat>(code);
        }

        /// <summary>
        /// Gets or sets the lane conditions as a choice; reads LaneConditions on every call.
        /// </summary>
        public AchievementLaneConditions LaneConditionsChoice
        {
            // Nothing is cached, so a later change to LaneConditions shows in the next read.
            get { return Choice.Get<AchievementLaneConditions>(LaneConditions); }
            // Writing through LaneConditions keeps the change tracked and notified under the name
            // "LaneConditions", not this property's; the value stored is whatever code
            // Choice.GetCode returns for the choice.
            set { LaneConditions = Choice.GetCode(value); }
        }

        #endregion Public Methods
    }
}
