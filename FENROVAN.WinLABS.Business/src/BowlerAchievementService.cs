/*
 * Loads bowler achievements with their achievement and award objects attached, scores them, and
 * decides which local and national awards a bowler may pick. Every query goes through the provider
 * and then PrepareForGet, which reads the full award and achievement lists and links them by id.
 * Saving first adjusts award inventory against the stored copy, then runs the base save. National
 * award rules combine award validation, the membership period on DateBowled, the age category and
 * the league mix type. Several helpers read Achievement and Person from the record and load them
 * on demand when they are missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Adds bowler-specific queries, inventory bookkeeping and award eligibility rules on top of
    /// the generic DataChangeService save, get and delete flow.
    /// </summary>
    public class BowlerAchievementService : DataChangeService<BowlerAchievement>,
                                            IBowlerAchievementService, 
                                            IBowlerAchievementReportService
    {
        /// <summary>
        /// Lazy, so the person service is only resolved the first time Value is read, in the
        /// availability and age-category helpers.
        /// </summary>
        private readonly Lazy<IPersonService> _personService;
        private readonly IBowlerMembershipService _membershipService;
        private readonly IAwardService _awardService;
        private readonly IAwardValidationService _awardValidationService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IAchievementService _achievementService;
        private readonly IMembershipProductService _productService;
        /// <summary>
        /// The same provider is passed to the base class. It is also kept here typed as
        /// IBowlerAchievementProvider for the specialised queries and the post-transmittal call.
        /// </summary>
        private readonly IBowlerAchievementProvider _provider;
        private readonly ILeagueTypeService _leagueTypeService;
        private readonly IBowlopolisAwardService _bowlopolisAwardService;
        /// <summary>
        /// Services shared with the base class go to base(). The rest are stored for award,
        /// membership and eligibility logic.
        /// </summary>
        public BowlerAchievementService(IConfiguration config, IBowlerAchievementProvider provider, IBowlerMembershipService membershipService, IAwardService awardService, ILocalAssociationService localAssociationService, Lazy<IPersonService> personService, IAchievementService achievementService, IMembershipProductService productService, IBowlerAchievementValidationService validationService, XmitChangeService<BowlerAchievement> xmitChangeService, ICacheService cacheService, IDeletedObjectService deletedObjectService, ILeagueTypeService leagueTypeService, IAwardValidationService awardValidationService, IBowlopolisAwardService bowlopolisAwardService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _membershipService = membershipService;
            _awardService = awardService;
            _localAssociationService = localAssociationService;
            _personService = personService;
            _achievementService = achievementService;
            _leagueTypeService = leagueTypeService;
            _awardValidationService = awardValidationService;
            _bowlopolisAwardService = bowlopolisAwardService;
            _productService = productService;
            _provider = provider;
        }
        
        /// <summary>
        /// Single-entity hook: reads the full award and achievement lists so the record's
        /// navigation properties can be linked by id.
        /// </summary>
        protected override void PrepareForGet(BowlerAchievement entity)
        {
            // A missing record is passed through untouched, and no lists are loaded.
            if (entity == null) return;

            var awards = _awardService.Get();
            var achievements = _achievementService.Get();
            PrepareBowlerAchievement(entity, awards, achievements);
        }

        /// <summary>
        /// The award and achievement lists are read once and reused for every record, rather than
        /// once per entity. The same list instance is returned with its items changed in place.
        /// </summary>
        protected override List<BowlerAchievement> PrepareForGet(List<BowlerAchievement> entities)
        {
            var awards = _awardService.Get();
            var achievements = _achievementService.Get();
            foreach (var ba in entities)
                PrepareBowlerAchievement(ba, awards, achievements);
            return entities;
        }

        /// <summary>
        /// Achievement is always reassigned, so an id with no match leaves it null. LocalAward and
        /// NationalAward are set only when their ids are present; otherwise any existing value
        /// stays.
        /// </summary>
        private void PrepareBowlerAchievement(BowlerAchievement entity, List<Award> awards, List<Achievement> achievements)
        {
            if (entity == null) return;
            entity.Achievement = achievements.FirstOrDefault(x => x.Id == entity.AchievementId);
            if (entity.LocalAwardId != null) entity.LocalAward = awards.FirstOrDefault(x => x.Id == entity.LocalAwardId.Value);
            if (entity.NationalAwardId != null) entity.NationalAward = awards.FirstOrDefault(x => x.Id == entity.NationalAwardId.Value);
        }

        /// <summary>
        /// Like every query below, the provider result is passed through PrepareForGet so
        /// Achievement, LocalAward and NationalAward are filled before callers read them.
        /// </summary>
        public List<BowlerAchievement> GetBowlerAchievementByStatus(string appStatus)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementByStatus(appStatus);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByPersonId(long bowlerId)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByPersonId(bowlerId);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        /// <summary>
        /// Relies on PrepareForGet having filled Achievement. Records whose achievement id has no
        /// match are skipped, and null is returned when nothing matches both code and sponsor.
        /// </summary>
        public BowlerAchievement GetByPersonAndNationalCode(long personId, string nationalCode, string sponsor)
        {
            var awards = GetBowlerAchievementsByPersonId(personId);
            var award = awards.FirstOrDefault(x => x.Achievement != null && x.Achievement.NationalCode == nationalCode && x.Achievement.Sponsor == sponsor);
            return award;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByAchievementIds(IEnumerable<long> achievementIds)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByAchievementIds(achievementIds);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByAchievementId(long id)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByAchievementId(id);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByLocalAwardIds(IEnumerable<long> localAwardIds)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByLocalAwardIds(localAwardIds);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByLocalAwardId(long id)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByLocalAwardId(id);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByNationalAwardIds(IEnumerable<long> nationalAwardIds)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByNationalAwardIds(nationalAwardIds);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByNationalAwardId(long id)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByNationalAwardId(id);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByObSessionIds(IEnumerable<long> obSessionIds)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByOBSessionIds(obSessionIds);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByObSessionId(long id)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByOBSessionId(id);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByPersonIds(IEnumerable<long> personIds)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByPersonIds(personIds);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationIds(IEnumerable<long> homeAssociationIds)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByHomeAssociationIds(homeAssociationIds);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationId(long id)
        {
            var bowlerAchievements = _provider.GetBowlerAchievementsByHomeAssociationId(id);
            bowlerAchievements = PrepareForGet(bowlerAchievements);
            return bowlerAchievements;
        }

        /// <summary>
        /// Reads the stored copy (null for a new record) so inventory can be moved from the old
        /// award to the new one. Both award adjustments run before the base save, and all of their
        /// responses are merged into one.
        /// </summary>
        protected override BaseResponse SaveBeforeCore(BowlerAchievement entity)
        {
            var orig = Get(entity.Id, true);
            var response = new SaveResponse();
           
            response.AddResponse(SaveLocalAward(entity, orig));
            response.AddResponse(SaveNationalAward(entity, orig));
           
            response.AddResponse(base.SaveBeforeCore(entity));
            return response;
        }

        /// <summary>
        /// Loads missing award objects for both copies from their ids, then hands old and new award
        /// to ChangeAllocatedQuantity, which decides how the allocated counts move.
        /// </summary>
        public SaveResponse SaveLocalAward(BowlerAchievement entity, BowlerAchievement original)
        {
            if (entity.LocalAward == null && entity.LocalAwardId != null) entity.LocalAward = _awardService.Get(entity.LocalAwardId.Value, true);
            if (original != null && original.LocalAward == null && original.LocalAwardId != null) original.LocalAward = _awardService.Get(original.LocalAwardId.Value, true);

            Award origAward = null;
            if (original != null) origAward = original.LocalAward;
            Award newAward = entity.LocalAward;

            var response = _awardService.ChangeAllocatedQuantity(original, entity, origAward, newAward);
            
            return response;
        }

        /// <summary>
        /// National inventory only moves once the award is accepted. Fulfilled awards are never
        /// returned to stock.
        /// </summary>
        public SaveResponse SaveNationalAward(BowlerAchievement entity, BowlerAchievement original)
        {
            var response = new SaveResponse();
            // The award object is filled even when the early return below happens, so the entity
            // leaves with NationalAward set.
            if (entity.NationalAward == null && entity.NationalAwardId != null) entity.NationalAward = _awardService.Get(entity.NationalAwardId.Value, true);
            
            // Not accepted yet: an empty response is returned and no allocation changes.
            if (entity.NationalAwardDateAccepted == null) return response;

            if (original != null && original.NationalAward == null && original.NationalAwardId != null) original.NationalAward = _awardService.Get(original.NationalAwardId.Value, true);

            Award origAward = null;
            if (original != null)
                origAward = original.NationalAward;
            Award newAward = entity.NationalAward;

            // Newly assigned: only an award that tracks inventory gets one more allocated unit,
            // which is saved at once.
            if (origAward == null)
            {
                if (newAward != null && newAward.TrackInventory)
                {
                    newAward.AddAllocatedQuantity();
                    response.AddResponse(_awardService.Save(newAward));
                }
            }
            else if (newAward == null)
            {
                // Award removed: the unit is released only if the old award tracks inventory and
                // the entity has no fulfilled date.
                if (origAward.TrackInventory && entity.NationalAwardDateFulfilled == null)
                {
                    origAward.RemoveAllocatedQuantity();
                    response.AddResponse(_awardService.Save(origAward));
                }
            }
            else
            {
                // Same award id on both sides means nothing changes. A swap releases the old unit
                // (if unfulfilled) and allocates one on the new award, each counted only when that
                // award tracks inventory.
                if (origAward.Id != newAward.Id)
                {
                    if (origAward.TrackInventory && !entity.NationalAwardDateFulfilled.HasValue)
                    {
                        origAward.RemoveAllocatedQuantity();
                        response.AddResponse(_awardService.Save(origAward));
                    }
                    if (newAward.TrackInventory)
                    {
                        newAward.AddAllocatedQuantity();
                        response.AddResponse(_awardService.Save(newAward));
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Deletes all BowlerAchievements older then the retention limit.
        /// </summary>
        public ChangeResponse DeleteOldBowlerAchievements(int newBowlingYear)
        {
            // Each achievement has its own retention period. Records with a positive period are
            // cut off from the winter season start that many years before newBowlingYear.
            var response = new ChangeResponse();
            
            var achievements = _achievementService.Get();
            foreach (var achievement in achievements)
            {
                if (achievement.RetentionPeriod != 0)
                {
                    // DateBowled less than Retention year cut-off then delete
                    var cutOffDate = LeagueSeasonService.WinterStarts.ToDate(newBowlingYear - achievement.RetentionPeriod.GetValueOrDefault());
                    var bas = GetBowlerAchievementsByAchievementId(achievement.Id);
                    bas = bas.Where(a => a.DateBowled < cutOffDate).ToList();
                    foreach (var ba in bas)
                    {
                        var del = Delete(ba);
                        // Only successful deletes are added to the response. A failed delete is
                        // left out and the loop goes on.
                        if (del.IsSuccessful) response.AddResponse(del);
                    }
                }
            }

            return response;
        }

        #region Helper Functions

        /// <summary>
        /// True only when both NationalAward and Achievement are present and the achievement is a
        /// high score or the award needs a name, ring size or jacket/shirt size check.
        /// </summary>
        public bool IsOrderInfoVisible(BowlerAchievement bowlerAchievement)
        {
            var retValue = false;

            if (bowlerAchievement.NationalAward != null && bowlerAchievement.Achievement != null)
            {
                if (bowlerAchievement.Achievement.HighScore == true || bowlerAchievement.NationalAward.VerifyName
                    || bowlerAchievement.NationalAward.VerifyRingSize || bowlerAchievement.NationalAward.VerifyJacketOrShirtSize)
                {
                    retValue = true;
                }
            }
            return retValue;
        }

        /// <summary>
        /// True only when a national award is attached and it is a pin-points award.
        /// </summary>
        public bool IsMerchandiseOrderInfoVisible(BowlerAchievement bowlerAchievement)
        {
            var retValue = false;

            if (bowlerAchievement.NationalAward != null && bowlerAchievement.NationalAward.IsPinPoints)
                retValue = true;
            
            return retValue;
        }

        public void AfterTransmittalProcess()
        {
            _provider.AfterTransmittalProcess();
        }

        /// <summary>
        /// Each record is repointed to the target person and saved one at a time through the normal
        /// Save path, so the inventory and validation hooks run for each one. All save responses
        /// are merged.
        /// </summary>
        public ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            var response = new ChangeResponse();
            var bowlerAchievements = GetBowlerAchievementsByPersonId(fromPersonId);
            foreach (var bowlerAchievement in bowlerAchievements)
            {
                bowlerAchievement.PersonId = targetPersonId;
                var saveResponse = Save(bowlerAchievement);
                response.AddResponse(saveResponse);
            }
            return response;
        }

        /// <summary>
        /// Loads the bowler achievement with this id from this service and scores it against its
        /// attached Achievement. The record must exist and have an Achievement.
        /// </summary>
        public int GetAchievementScore(long achievementId)
        {
            var bowlerAchievement = Get(achievementId, true);
            var achievement = bowlerAchievement.Achievement;
            return GetAchievementScore(bowlerAchievement, achievement);
        }

        /// <summary>
        /// Builds an unsaved record with defaults. A league means league bowling; no league means a
        /// local tournament sent to the bowler.
        /// </summary>
        public BowlerAchievement CreateNewBowlerAchievement(League league, Center center, string gameformatCode, Person person, LocalAssociation localAssociation)
        {
            var bowlerAchievement = new BowlerAchievement();
            bowlerAchievement.SendToChoice = LocalSendto.LeagueSecretary;
            if (league != null) // league bowled in
            {
                bowlerAchievement.BowledInChoice = Choice.Get<OBSessionTypes>(league.OBType);
                bowlerAchievement.BowledInName = league.Name;
                bowlerAchievement.BowledInSanctionNumber = league.SanctionNo;
                bowlerAchievement.OBSessionId = league.Id;
                bowlerAchievement.GameFormat = league.GameFormat;

                // When the league names a center, a non-null center must be passed and its id must
                // match, or an exception is thrown.
                if (league.CenterId != null)
                {
                    if (league.CenterId.Value != center.Id)
                        throw new Exception("League doesnt match the center");
                }

                // Youth and traveling centers are not copied onto the record.
                if (center != null && !center.IsYouth && !center.IsTraveling)
                {
                    bowlerAchievement.CenterId = center.Id;
                    bowlerAchievement.CenterName = center.Name;
                    bowlerAchievement.CenterCertificationNumber = center.CertificationNo;
                }
            }
            else // bowler bowled local tournament
            {
                bowlerAchievement.BowledInChoice = OBSessionTypes.Tournament;
                bowlerAchievement.SendToChoice = LocalSendto.LocalBowler;
                bowlerAchievement.GameFormat = gameformatCode;
            }

            // Engraving names default to the person's current name fields. They are left unset
            // when no person is given.
            bowlerAchievement.Person = person;
            if (person != null)
            {
                bowlerAchievement.PersonId = person.Id;
                bowlerAchievement.EngravedLastName = person.LastName;
                bowlerAchievement.EngravedFirstName = person.FirstName;
                bowlerAchievement.EngravedMiddleInit = person.MiddleInit;
                bowlerAchievement.EngravedLineage = person.Lineage;
            }

            // localAssociation must not be null. HomeAssociationId is set only when its
            // association carries a national id.
            if (localAssociation.Association != null && localAssociation.Association.NationalId != null)
                bowlerAchievement.HomeAssociationId = localAssociation.Association.NationalId.Value;

            // New records start dated today, Incomplete and not membership-verified.
            bowlerAchievement.DateBowled = DateTime.Today;
            bowlerAchievement.DateReceivedAtLocal = DateTime.Today;
            bowlerAchievement.ApplicationStatusChoice = ApplicationStatus.Incomplete;
            bowlerAchievement.MembershipVerified = false;

            return bowlerAchievement;
        }

        /// <summary>
        /// Picks the score an achievement is judged on. The first branch whose condition matches
        /// wins, and with no match the score is the best game, or the series when every game is
        /// zero or missing.
        /// </summary>
        public int GetAchievementScore(BowlerAchievement bowlerAchievement, Achievement achievement)
        {
            // Missing games count as 0. Example: games 180, 250 and null give 250.
            var gamescore = Math.Max(bowlerAchievement.GameScore1 ?? 0, Math.Max(bowlerAchievement.GameScore2 ?? 0, bowlerAchievement.GameScore3 ?? 0));
            var score = gamescore;
            if (score == 0) score = bowlerAchievement.SeriesScore ?? 0;

            // Pins-over-average: the threshold is that value plus the bowler's current average,
            // and the first game above it is used. With threshold 240 and games 245 and 260, the
            // result is 245. A null game never exceeds the threshold.
            if (achievement.GamePinsOverAverage != null && achievement.GamePinsOverAverage > 0)
            {
                var avg = achievement.GamePinsOverAverage + bowlerAchievement.BowlerCurrentAverage;
                if (bowlerAchievement.GameScore1 > avg)
                    score = bowlerAchievement.GameScore1 ?? 0;
                else if (bowlerAchievement.GameScore2 > avg)
                    score = bowlerAchievement.GameScore2 ?? 0;
                else if (bowlerAchievement.GameScore3 > avg)
                    score = bowlerAchievement.GameScore3 ?? 0;
                else
                    score = gamescore;
            }
            else if (achievement.SeriesPinsOverAverage > 0 && achievement.SeriesPinsOverAverage != null)
            {
                score = bowlerAchievement.SeriesScore ?? 0;
            }
            else if (achievement.MinimumGameScore > 0 && achievement.MinimumSeriesScore == 0 && achievement.MaximumGameScore > 0 && achievement.MaximumGameScore < 300)
            {
                var scores = new short[] {bowlerAchievement.GameScore1 ?? 0, bowlerAchievement.GameScore2 ?? 0, bowlerAchievement.GameScore3 ?? 0}
                    .Where(s => s >= achievement.MinimumGameScore && s <= achievement.MaximumGameScore)
                    .ToList();
                if (scores.Any())
                    score = scores.Max();
            }
            else if (achievement.MinimumGameScore > 0 && achievement.MinimumSeriesScore == 0)
            {
                score = gamescore;
            }
            else if (achievement.MinimumGameScore == 0 && achievement.MinimumSeriesScore > 0)
            {
                score = bowlerAchievement.SeriesScore ?? 0;
            }
            else if (achievement.MinimumGameScore > 0 && achievement.MinimumSeriesScore > 0)
            {
                if (achievement.MinimumGameScore == achievement.MinimumSeriesScore)
                    score = gamescore;
                else
                    score = bowlerAchievement.SeriesScore ?? 0;
            }

            return score;
        }

        /// <summary>
        /// True when any valid existing record (IsAchievementAndAwardValid) has an achievement id
        /// from the given list. The first argument is not read.
        /// </summary>
        public bool HasAchievement(BowlerAchievement bowlerAchievement, List<Achievement> achievements, List<BowlerAchievement> bowlerAchievements)
        {
            foreach (var existingAchievement in bowlerAchievements)
            {
                if (!existingAchievement.IsAchievementAndAwardValid) continue;

                if (achievements.Any(x => x.Id == existingAchievement.AchievementId))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Loads the person's records and skips the one being checked, matched by id. Dates are
        /// compared by day only, so a record bowled on the cut-off day counts.
        /// </summary>
        public bool HasAchievementAfterCutOff(BowlerAchievement bowlerAchievement, long personId, DateTime cutOffDate, List<Achievement> achievements)
        {
            var bowlerAchievements = GetBowlerAchievementsByPersonId(personId);
            foreach (var existingAchievement in bowlerAchievements)
            {
                if (existingAchievement.Id == bowlerAchievement.Id) continue;
                if (!existingAchievement.IsAchievementAndAwardValid) continue;

                if (achievements.Any(x => x.Id == existingAchievement.AchievementId))
                {
                    if (existingAchievement.DateBowled.Date >= cutOffDate.Date)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records that are still new on achievement or person are never eligible. Person and
        /// Achievement are loaded if missing because the private overload reads
        /// Achievement.Sponsor.
        /// </summary>
        public bool IsNationalAwardAvailable(BowlerAchievement bowlerAchievement)
        {
            if (bowlerAchievement.AchievementId == EntityBase.NewId) return false;
            if (bowlerAchievement.PersonId == EntityBase.NewId) return false;

            var personId = bowlerAchievement.PersonId;
            bowlerAchievement.Person = bowlerAchievement.Person ?? _personService.Value.Get(personId, true);
            bowlerAchievement.Achievement = bowlerAchievement.Achievement ?? _achievementService.Get(bowlerAchievement.AchievementId, true);

            var awards = _awardService.GetNationalAwards();

            // Checks only national awards linked to this achievement and returns true on the first
            // available one.
            var awardsToCheck = awards.Where(x => x.AchievementId == bowlerAchievement.AchievementId);
            foreach (var award in awardsToCheck)
            {
                var isAvailable = IsNationalAwardAvailable(bowlerAchievement, award);
                if (isAvailable)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the local-owner membership check. In each pass youth is tested before adult, so a
        /// match on both gives Youth. The pass with the fourth flag false runs before the one with
        /// it true, and Unknown is returned when neither pass matches.
        /// </summary>
        public AgeCategories GetAgeCategory(BowlerAchievement bowlerAchievement, List<BowlerMembership> memberships, LocalAssociation localAssociation)
        {
            bowlerAchievement.Person = bowlerAchievement.Person ?? _personService.Value.Get(bowlerAchievement.PersonId, true);

            var ownerType = OwnerChoices.Local.Code;

            if (_membershipService.WasMember(ownerType, bowlerAchievement.DateBowled, false, false, true, localAssociation, memberships)) return AgeCategories.Youth;
            else if (_membershipService.WasMember(ownerType, bowlerAchievement.DateBowled, false, false, false, localAssociation, memberships)) return AgeCategories.Adult;

            if (_membershipService.WasMember(ownerType, bowlerAchievement.DateBowled, false, true, true, localAssociation, memberships)) return AgeCategories.Youth;
            else if (_membershipService.WasMember(ownerType, bowlerAchievement.DateBowled, false, true, false, localAssociation, memberships)) return AgeCategories.Adult;

            return AgeCategories.Unknown;
        }

        /// <summary>
        /// The association, the person's other records and their memberships are each loaded once
        /// before the loop. Each award must be national, match the achievement, be available on
        /// DateBowled and pass national eligibility before the age and selection rules run.
        /// </summary>
        public List<Award> GetAvailableNationalAwards(List<Award> allAwards, Person person, BowlerAchievement bowlerAchievement, OBSession session)
        {
            var availableAwards = new List<Award>();
            var localAssociation = _localAssociationService.GetAssociation();
            var bowlerAchievements = GetBowlerAchievementsByPersonIdExcept(person.Id, bowlerAchievement.Id);
            var memberships = _membershipService.GetByPersonId(person.Id);
            foreach (var awd in allAwards)
            {
                var achievementId = bowlerAchievement.AchievementId;
                if (awd.IsNational && achievementId == awd.AchievementId && awd.IsAvailableOn(bowlerAchievement.DateBowled)
                    && _awardValidationService.IsEligibleNational(bowlerAchievement, awd, bowlerAchievements))
                {
                    var recipientAge = GetAgeCategory(bowlerAchievement, memberships, localAssociation);
                    var allowAward = GetAllowUserToSelectAward(person, bowlerAchievement, session, awd, recipientAge, memberships);
                    if (allowAward)
                        availableAwards.Add(awd);
                }
            }
            // Ordinal sort on DisplayName, so the order is case-sensitive and not culture-aware.
            availableAwards.Sort((x, y) => String.CompareOrdinal(x.DisplayName, y.DisplayName));
            return availableAwards;
        }

        /// <summary>
        /// Keeps every award that passes local eligibility against the bowler's other records, then
        /// sorts by DisplayName like the national list.
        /// </summary>
        public List<Award> GetAvailableLocalAwards(List<Award> allAwards, BowlerAchievement bowlerAchievement)
        {
            var availableAwards = new List<Award>();
            var bowlerAchievements = GetBowlerAchievementsByPersonIdExcept(bowlerAchievement.PersonId, bowlerAchievement.Id);
            foreach (var awd in allAwards)
            {
                if (_awardValidationService.IsEligibleLocal(bowlerAchievement, awd, bowlerAchievements))
                    availableAwards.Add(awd);
            }
            availableAwards.Sort((x, y) => String.CompareOrdinal(x.DisplayName, y.DisplayName));
            return availableAwards;
        }

        /// <summary>
        /// True when there is no session (tournament) or the session's mix type is not a basic
        /// league type. Otherwise a non-voided membership must cover DateBowled and have a product
        /// that is eligible for primary membership and includes national.
        /// </summary>
        private bool IsValidAdultBasic(BowlerAchievement bowlerAchievement, OBSession session, bool allowGracePeriod, List<BowlerMembership> memberships)
        {
            var response = false;
            if (session == null) return true; //bowling tournament
            var mixType = Choice.Get<LeagueMixTypes>(session.MixType);
            if (!_leagueTypeService.GetBasicLeagueMixTypes().Contains(mixType))
                return true;
            // Where/ToList builds new lists, so the filtering below does not change the caller's
            // list.
            memberships = memberships.Where(x => x.Voided == false).ToList();
            if (allowGracePeriod)
                memberships = memberships.Where(x => bowlerAchievement.DateBowled >= x.GoodFrom && bowlerAchievement.DateBowled <= x.GoodThrough.AddDays(x.GracePeriod)).ToList();
            else
                memberships = memberships.Where(x => bowlerAchievement.DateBowled >= x.GoodFrom && bowlerAchievement.DateBowled <= x.GoodThrough).ToList();
            foreach (var membership in memberships.Where(x => x.MembershipProduct != null))
            {
                if (_productService.IsMembershipProductEligibleForPrimaryMembership(membership.MembershipProduct) && membership.MembershipProduct.IncludesNational)
                {
                    response = true;
                    break;
                }
            }
            return response;
        }

        /// <summary>
        /// Requires bowlerAchievement.Achievement to be set. The award must be available on
        /// DateBowled and pass national eligibility against the person's other records before the
        /// membership checks run.
        /// </summary>
        private bool IsNationalAwardAvailable(BowlerAchievement bowlerAchievement, Award nationalAward)
        {
            if (nationalAward == null) return false;
            if (!nationalAward.IsAvailableOn(bowlerAchievement.DateBowled)) return false;

            var personId = bowlerAchievement.PersonId;
            var bowlerAchievements = GetBowlerAchievementsByPersonIdExcept(personId, bowlerAchievement.Id);

            var isEligible = _awardValidationService.IsEligibleNational(bowlerAchievement, nationalAward, bowlerAchievements);
            if (!isEligible) return false;

            // if youth member dont allow adult members
            if (_membershipService.WasMember(personId, bowlerAchievement.Achievement.Sponsor, bowlerAchievement.DateBowled, false, false, true))
            {
                if (nationalAward.RestrictedTo == AwardAvailabilityChoices.YouthMembersOnly.Code)
                    return true;
            }
            // if adult member dont allow youth members
            else if (_membershipService.WasMember(personId, bowlerAchievement.Achievement.Sponsor, bowlerAchievement.DateBowled, false, false, false))
            {
                if (nationalAward.RestrictedTo != AwardAvailabilityChoices.YouthMembersOnly.Code)
                    return true;
            }

            // Reached when the first checks returned nothing. It needs the same adult check to
            // pass, then tries the checks with the fifth flag true, youth before adult.
            if (_membershipService.WasMember(personId, bowlerAchievement.Achievement.Sponsor, bowlerAchievement.DateBowled, false, false, false))
            {
                if (_membershipService.WasMember(personId, bowlerAchievement.Achievement.Sponsor, bowlerAchievement.DateBowled, false, true, true))
                {
                    if (nationalAward.RestrictedTo == AwardAvailabilityChoices.YouthMembersOnly.Code)
                        return true;
                }
                else if (_membershipService.WasMember(personId, bowlerAchievement.Achievement.Sponsor, bowlerAchievement.DateBowled, false, true, false))
                {
                    if (nationalAward.RestrictedTo != AwardAvailabilityChoices.YouthMembersOnly.Code)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Leaves out the record under evaluation so it is not counted against its own eligibility.
        /// </summary>
        private List<BowlerAchievement> GetBowlerAchievementsByPersonIdExcept(long personId, long currentBowlerAchievementId)
        {
            var bowlerAchievements = GetBowlerAchievementsByPersonId(personId).Where(x => x.Id != currentBowlerAchievementId).ToList();
            return bowlerAchievements;
        }

        /// <summary>
        /// The award restriction is checked against the age category first. Then every allowed
        /// award must also pass the membership state type check and the basic-league membership
        /// check with grace allowed.
        /// </summary>
        private bool GetAllowUserToSelectAward(Person person, BowlerAchievement bowlerAchievement, OBSession session, Award award, AgeCategories recipientAge, List<BowlerMembership> memberships)
        {
            var allow = false;
            if (award.RestrictedTo == AwardAvailabilityChoices.AdultMembersOnly.Code)
            {
                allow = recipientAge == AgeCategories.Adult;
            }
            else if (award.RestrictedTo == AwardAvailabilityChoices.YouthMembersOnly.Code)
            {
                // Youth-only awards also need the Bowlopolis service's approval. For a scholastic
                // achievement bowled in a session, the session's mix type must also be a
                // scholastic league type.
                allow = recipientAge == AgeCategories.Youth;
                if (allow)
                {
                    allow = _bowlopolisAwardService.GetAllowUserToSelectAward(person, award);
                    if (allow && bowlerAchievement.Achievement.Scholastic != null && session != null)
                    {
                        var mixType = Choice.Get<LeagueMixTypes>(session.MixType);
                        allow = _leagueTypeService.GetScholasticLeagueMixTypes().Contains(mixType);
                    }
                }
            }
            else if (String.IsNullOrWhiteSpace(award.RestrictedTo))
            {
                allow = true;
            }
            // An unknown age lifts any earlier refusal, including the Bowlopolis and scholastic
            // ones. The membership checks below still apply.
            if (!allow && recipientAge == AgeCategories.Unknown)
            {
                allow = true;
            }
            if (allow)
            {
                // MembershipType
                allow = _membershipService.IsMembershipStateTypeOk(award, bowlerAchievement, memberships);
            }
            if (allow)
            {
                allow = IsValidAdultBasic(bowlerAchievement, session, true, memberships);
            }
            return allow;
        }

        #endregion
    }
}
