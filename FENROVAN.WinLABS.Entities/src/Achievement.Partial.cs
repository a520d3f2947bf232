using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public partial class Achievement
    {
        public string ProgressiveCategory { get; set; }
        public int ProgressiveRank { get; set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="Achievement"/> is a series score achievement.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this is a series score achievement; otherwise, <c>false</c>.
        /// </value>
        public bool IsSeriesScoreAchievement
        {
            get
            {
                // True when either series bound narrows the default 0 to 900 range, e.g. a minimum
                // of 600 or a maximum of 899; a null bound never counts, since comparisons with
                // null are false.
                return ( MinimumSeriesScore > 0 && MinimumSeriesScore.HasValue ) ||
                       ( MaximumSeriesScore < 900 && MaximumSeriesScore.HasValue );
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is triplicate.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is triplicate; otherwise, <c>false</c>.
        /// </value>
        public bool IsTriplicate
        {
            // Matches only on NationalCode; the special award kinds below are told apart by these
            // codes, not by a stored flag.
            get { return NationalCode.IsMatch("TRIP"); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is 11 strikes in a row.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is 11 strikes in a row; otherwise, <c>false</c>.
        /// </value>
        public bool Is11StrikesInARow
        {
            get
            {
                // Any of these five codes marks an eleven-strikes award; IsSport below accepts
                // three of the same codes.
                return NationalCode.IsMatch("11SRS") || NationalCode.IsMatch("11SR") ||
                       NationalCode.IsMatch("11SSR") || NationalCode.IsMatch("11PSR") ||
                       NationalCode.IsMatch("11PST");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a sport achievement.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is a sport achievement; otherwise, <c>false</c>.
        /// </value>
        public bool IsSport
        {
            get
            {
                return NationalCode.IsMatch("11SRS") || NationalCode.IsMatch("11SSR") ||
                       NationalCode.IsMatch("11PSR");
            }
        }

        /// <summary>
        /// Gets or sets the scholastic achievement.
        /// </summary>
        /// <value>The scholastic achievement.</value>
        public ScholasticAchievement Scholastic { get; set; }

        /// <summary>
        /// Gets or sets the bowlopolis achievement.
        /// </summary>
        /// <value>The bowlopolis achievement.</value>
        public BowlopolisAchievement Bowlopolis { get; set; }

        /// <summary>
        /// Determines whether [is available on] [the specified wanted date].
        /// </summary>
        /// <param name="wantedDate">The wanted date.</param>
        /// <returns>
        ///   <c>true</c> if [is available on] [the specified wanted date]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsAvailableOn(DateTime? wantedDate)
        {
            // Null AvailableFrom or AvailableThru is passed through to IsInRange, so how an
            // open-ended date window behaves is decided there.
            return wantedDate.IsInRange(AvailableFrom, AvailableThru, false, true);
        }

        /// <summary>
        /// Determines whether [is available for game format] [the specified game format].
        /// </summary>
        /// <param name="gameFormat">The game format.</param>
        /// <returns>
        ///   <c>true</c> if [is available for game format] [the specified game format]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsAvailableForGameFormat(GameFormat gameFormat)
        {
            // Each test passes when this award leaves the rule unset (null or empty) or when it
            // equals the format's value; all four must pass. The lane conditions test compares
            // references, so it relies on Choice.Get returning the same instance for the same
            // code.
            if (ReferenceEquals(gameFormat.LaneConditionsChoice, LaneConditionsChoice) ||
                LaneConditionsChoice == null)
            {
                if (gameFormat.PlayersPerGame == PlayersPerGame ||
                    string.IsNullOrEmpty(PlayersPerGame))
                {
                    if (gameFormat.ScoringMethod == ScoringMethod ||
                        string.IsNullOrEmpty(ScoringMethod))
                    {
                        // An award that allows open bowling accepts any format; one that does not
                        // accepts only formats that also do not.
                        if (gameFormat.AllowsOpenBowling == AllowsOpenBowling ||
                            AllowsOpenBowling)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets or sets the Sponsor Choice.
        /// </summary>
        /// <value>The Sponsor Choice.</value>
        public SponsorChoices SponsorChoice
        {
            // Stored as the Sponsor code; the choice object is rebuilt from that code on every
            // read.
            get { return Choice.Get<SponsorChoices>(Sponsor); }
            set { Sponsor = Choice.GetCode(value); }
        }

        /// <summary>
        /// Gets or sets the Lane Condition Choice.
        /// </summary>
        /// <value>The Lane Condition Choice.</value>
        public AchievementLaneConditions LaneConditionsChoice
        {
            // Reads LaneConditions on every call, so changing the code directly shows up here and
            // in IsAvailableForGameFormat.
            get { return Choice.Get<AchievementLaneConditions>(LaneConditions); }
            set { LaneConditions = Choice.GetCode(value); }
        }
    }
}
