/*
 * Builds bowler achievement entities for a league, game format, person and local association,
 * either new or as a copy of a stored one. Both build methods look up the league only when a
 * league id is given, and the league's center only when that league has a center id, so either may
 * reach the service as null. A copy loads the stored record first, then creates a new one through
 * the same service call used for a new build. It then overwrites most game and bowler fields from
 * the stored record and sets the status back to Incomplete.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class BowlerAchievementFactory : IBowlerAchievementFactory
    {
            private readonly ILeagueService _leagueService;
        private readonly ICenterService _centerService;
        private readonly IBowlerAchievementService _bowlerAchievementService;

        public BowlerAchievementFactory(IBowlerAchievementService bowlerAchievementService,
                                        ICenterService centerService, ILeagueService leagueService)
        {
            _bowlerAchievementService = bowlerAchievementService;
            _centerService = centerService;
            _leagueService = leagueService;
        }

        /// <summary>
        /// gameformat must not be null because its Code is read; person and localAssociation go to
        /// the service unchanged. When leagueId is null, both league and center stay null.
        /// </summary>
        public BowlerAchievement CreateNewBowlerAchievement(long? leagueId, SimpleLookup gameformat, Person person, LocalAssociation localAssociation)
        {
            League league = null;
            Center center = null;
            if (leagueId != null)
            {
                league = _leagueService.Get(leagueId.Value, true);
                if (league.CenterId != null)
                {
                    center = _centerService.Get(league.CenterId.Value, true);
                }
            }

            return _bowlerAchievementService.CreateNewBowlerAchievement(league, center, gameformat.Code, person, localAssociation);
        }

        /// <summary>
        /// Uses the same league and center lookup as CreateNewBowlerAchievement. The gameformat
        /// argument only feeds the create call, and FillNewAchievementWithOriginal later overwrites
        /// that value with the original's GameFormat, so the copy ends up with the stored format.
        /// </summary>
        public BowlerAchievement CopyBowlerAchievement(long bowlerAchievementId, long? leagueId, SimpleLookup gameformat, Person person, LocalAssociation localAssociation)
        {
            League league = null;
            Center center = null;
            if (leagueId != null)
            {
                league = _leagueService.Get(leagueId.Value, true);
                if (league.CenterId != null)
                {
                    center = _centerService.Get(league.CenterId.Value, true);
                }
            }

            // GetExistingBowlerAchievement also assigns the given person to the loaded instance's
            // Person, so the original is changed as well as read.
            BowlerAchievement original = GetExistingBowlerAchievement(bowlerAchievementId, person);

            BowlerAchievement newAchievement = _bowlerAchievementService.CreateNewBowlerAchievement(league, center, gameformat.Code, person, localAssociation);

            // Must run after the create call, because it overwrites values the service set on the
            // new entity.
            this.FillNewAchievementWithOriginal(newAchievement, original);
            return newAchievement;
        }

        /// <summary>
        /// Loads the stored achievement, replaces its Person reference with the caller's person,
        /// and returns that same instance. The service result is used directly, without a null
        /// check.
        /// </summary>
        public BowlerAchievement GetExistingBowlerAchievement(long bowlerAchievementId, Person person)
        {
            BowlerAchievement existingAchievement = _bowlerAchievementService.Get(bowlerAchievementId, true);
            existingAchievement.Person = person;
            return existingAchievement;
        }

        /// <summary>
        /// Copies field by field onto the new entity, and any field not named here keeps the value
        /// from the create call. PersonId comes from the original rather than from the person
        /// argument, and ApplicationStatusChoice is set to Incomplete instead of being copied.
        /// </summary>
        private void FillNewAchievementWithOriginal(BowlerAchievement newAchievement, BowlerAchievement original)
        {
            // Bowler
            newAchievement.PersonId = original.PersonId;

            // Game Info
            newAchievement.DateBowled = original.DateBowled;
            newAchievement.DateReceivedAtLocal = original.DateReceivedAtLocal;
            newAchievement.GameScore1 = original.GameScore1;
            newAchievement.GameScore2 = original.GameScore2;
            newAchievement.GameScore3 = original.GameScore3;
            newAchievement.SeriesScore = original.SeriesScore;
            newAchievement.MakeOfBall = original.MakeOfBall;
            newAchievement.SerialNumber = original.SerialNumber;
            newAchievement.BowlerHomeAssociationNumber = original.BowlerHomeAssociationNumber;
            newAchievement.CenterCertificationNumber = original.CenterCertificationNumber;
            newAchievement.LanesBowledOn = original.LanesBowledOn;
            newAchievement.MembershipVerified = original.MembershipVerified;
            newAchievement.BowledIn = original.BowledIn;
            newAchievement.BowledInName = original.BowledInName;
            newAchievement.BowledInSanctionNumber = original.BowledInSanctionNumber;
            newAchievement.BowlerCurrentAverage = original.BowlerCurrentAverage;
            newAchievement.GamesInAverage = original.GamesInAverage;
            newAchievement.AppSignedByLeagueOrTournament = original.AppSignedByLeagueOrTournament;

            // Status
            newAchievement.ApplicationStatusChoice = ApplicationStatus.Incomplete;

            // LocalCopy
            newAchievement.LocalCopyOnly = original.LocalCopyOnly;

            newAchievement.CenterName = original.CenterName;
            newAchievement.OBSessionId = original.OBSessionId;
            newAchievement.GameFormat = original.GameFormat;
            newAchievement.HandUsed = original.HandUsed;
            newAchievement.LanesPassedInspection = original.LanesPassedInspection;
            newAchievement.ModelOfBall = original.ModelOfBall;
            newAchievement.SerialNumberOnBall = original.SerialNumberOnBall;

            newAchievement.SerialNumberOnBall = original.SerialNumberOnBall;

            // bowler information
            newAchievement.BowlerHomeAssocAffiliation = original.BowlerHomeAssocAffiliation;
            newAchievement.HomeAssociationId = original.HomeAssociationId;
        }

    }
}
