using FENROVAN.WinLABS.Entities;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Entities
{
    /// <summary>
    /// Which game formats go together: a league or tournament session accepts another format
    /// only when the players per game match, the scoring is American ten pin, a sport format
    /// meets a sport session and open bowling is allowed on both sides (OBSession); an
    /// achievement accepts a format that matches every rule it sets (Achievement).
    /// </summary>
    public class GameFormatRuleTests
    {
        [Theory]
        [InlineData(null, "AB", true)]   // a session without a format takes any
        [InlineData("AI", "AI", true)]   // the same format, whatever it is
        [InlineData("AB", "AA", true)]   // standard games in a sport session
        [InlineData("BB", "AA", true)]   // bumper bowling scores like ten pin
        [InlineData("AA", "AB", false)]  // sport games need a sport session
        [InlineData("AA", "AI", false)]  // Baker: more than one player per game
        [InlineData("AA", "AD", false)]  // 3-6-9 does not score like ten pin
        public void A_session_takes_a_format_that_bowls_and_scores_like_its_own(string sessionFormat, string candidate, bool possible)
        {
            var session = new OBSession { GameFormat = sessionFormat };

            Assert.Equal(possible, session.IsGameFormatPossible(GameFormat.Get(candidate)));
        }

        [Theory]
        [InlineData(null, "", "", "AA", true)]    // no rules set: any format
        [InlineData("B", "", "", "AB", true)]     // sport award, sport format
        [InlineData("B", "", "", "AA", false)]    // sport award, standard format
        [InlineData("", "A", "", "AM", false)]    // one player per game, scotch doubles
        [InlineData("", "", "A", "AE", false)]    // ten pin scoring, 8 pin no-tap
        [InlineData("A", "A", "A", "BA", true)]   // bumper with average meets every standard rule
        public void An_achievement_is_available_for_a_format_that_meets_each_rule_it_sets(
            string laneConditions, string playersPerGame, string scoringMethod, string format, bool available)
        {
            var achievement = new Achievement
            {
                LaneConditions = laneConditions,
                PlayersPerGame = playersPerGame,
                ScoringMethod = scoringMethod
            };

            Assert.Equal(available, achievement.IsAvailableForGameFormat(GameFormat.Get(format)));
        }
    }
}
