/*
 * Stores and deletes bowler averages and keeps each league participant's PrimaryAverageId in step
 * with them: the save and delete hooks below re-point or clear that link after every change. While
 * RunningStartNewSeason is set, lookups go to the bulk service's in-memory lists instead of the
 * providers. Deletes are then only marked, and DeleteAverageBowled removes them in one provider
 * call at the end. The rest of the class picks a bowler's book, composite or tournament entering
 * average by year, season, game format and minimum games. When no ten-pin average exists, it falls
 * back to a sport average converted by the conversion service.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;

using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

#endregion Using

namespace FENROVAN.WinLABS.Business
{
    
    public class BowlerAverageService : DataChangeService<BowlerAverage>, IBowlerAverageService, IBowlerAverageReportService, IStartNewSeasonProcess
    {
        #region Fields

        private readonly IBowlerAverageProvider _provider; // will use the more specific provider, which derives from the provider in the base class


        private readonly IBowlerAverageBulkService _bowlerAverageBulkService;
        /// <summary>
        /// Lazy, so the participant service is only resolved on first use through .Value; the
        /// flag-saving code below reads and writes its SkipValidation property.
        /// </summary>
        private readonly Lazy<IOBParticipantService> _participantService;
        private readonly Lazy<ILeagueService> _leagueService;
        private readonly Lazy<LocalAssociationService> _localAssociationService;
        private readonly Lazy<IOBSessionService> _obsessionService;
        /// <summary>
        /// Turns a sport average into its ten-pin equivalent when GetBookAverage falls back to a
        /// sport book average.
        /// </summary>
        private readonly IAverageConversionService _conversionService;
        #endregion Fields
        #region Ctor

        public BowlerAverageService(
            IConfiguration config,
            IBowlerAverageProvider provider,
            IBowlerAverageValidationService validationService,
            XmitChangeService<BowlerAverage> xmitChangeService,
            ICacheService cacheService,
            Lazy<IOBParticipantService> participantService,
            Lazy<ILeagueService> leagueService,
            Lazy<LocalAssociationService> localAssociationService,
            Lazy<IOBSessionService> obsessionService,
            IDeletedObjectService deletedObjectService,
            IBowlerAverageBulkService bowlerAverageBulkService,
            IAverageConversionService conversionService) : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = provider;
            _participantService = participantService;
            _leagueService = leagueService;
            _localAssociationService = localAssociationService;
            _obsessionService = obsessionService;
            _bowlerAverageBulkService = bowlerAverageBulkService;
            _conversionService = conversionService;
        }

        #endregion Ctor

        #region Properties

        /// <summary>
        /// Set by callers around a start-new-season run. While true, participant and average
        /// lookups come from _bowlerAverageBulkService, participant validation is skipped, and
        /// DeleteCore marks entities instead of deleting them.
        /// </summary>
        public bool RunningStartNewSeason { get; set; }

        #endregion Properties

        #region Public Methods

        public List<BowlerAverage> GetByPersonId(long id)
        {
            return _provider.GetBowlerAveragesByPersonId(id);
        }

	    public List<BowlerAverage> GetByPersonYearAndSeason(long personId, short? year, string season)
	    {
		    return _provider.GetByPersonYearAndSeason(personId, year, season);
	    }

        public List<BowlerAverage> GetByYearAndSeason(short year, string season)
        {
            return _provider.GetByYearAndSeason(year, season);
        }

        public List<BowlerAverage> GetByPersonAndSession(long personId, long sessionId)
        {
            return _provider.GetByPersonAndSession(personId, sessionId);
        }

        /// <summary>
        /// The league id is matched against OBSessionId, so a league and its session share one id.
        /// Returns the first non-voided average in the league's bowling year and season, or null
        /// when none matches.
        /// </summary>
        public BowlerAverage GetPrimaryAverage(long personId, long leagueId)
        {
            League league = _leagueService.Value.Get(leagueId, true);

            var averages = GetByPersonId(personId);

            var result = averages.FirstOrDefault(x =>
                x.IsVoided == false &&
                x.OBSessionId == leagueId &&
                x.BowlingYear == league.BowlingYear &&
                x.Season == league.Season);

            return result;
        }
        public List<BowlerAverage> GetBySessionId(long id)
        {
            return _provider.GetBowlerAveragesByOBSessionId(id);
        } 

        public List<BowlerAverage> GetBowlerAveragesByOBSessionIds(IEnumerable<long> OBSessionIds)
        {
            return _provider.GetBowlerAveragesByOBSessionIds(OBSessionIds);
        }

        public List<BowlerAverage> GetBowlerAveragesByOBSessionId(long id)
        {
            return _provider.GetBowlerAveragesByOBSessionId(id);
        }

        public List<BowlerAverage> GetBowlerAveragesByPersonIds(IEnumerable<long> personIds)
        {
            return _provider.GetBowlerAveragesByPersonIds(personIds);
        }

        public List<BowlerAverage> GetBowlerAveragesByPersonId(long id)
        {
            return _provider.GetBowlerAveragesByPersonId(id);
        }

        /// <summary>
        /// The import path also compares Games and Average, so a re-imported row only counts as a
        /// duplicate when its figures are the same. The non-import path ignores the figures and
        /// needs a matching non-null session.
        /// </summary>
        public bool FindDuplicateBowlerAverage(BowlerAverage targetBowlerAverage, bool import)
        {
            if (import == false)
            {
                return FindDuplicateBowlerAverageNonImport(targetBowlerAverage);
            }
            else
            {
                return FindDuplicateBowlerAverageImport(targetBowlerAverage);
            }
        }

        private bool FindDuplicateBowlerAverageImport(BowlerAverage targetBowlerAverage)
        {
            // Convert.ToInt64 turns a null OBSessionId into 0, so an average without a session is
            // checked against session 0.
            List<BowlerAverage> averages = GetByPersonAndSession(targetBowlerAverage.PersonId, Convert.ToInt64(targetBowlerAverage.OBSessionId));

            var result = averages.FirstOrDefault(x =>
                x.Id != targetBowlerAverage.Id &&
                x.BowlingYear == targetBowlerAverage.BowlingYear &&
                x.Hand == targetBowlerAverage.Hand &&
                x.VoidedBy == targetBowlerAverage.VoidedBy &&
                x.Season == targetBowlerAverage.Season &&
                x.Games == targetBowlerAverage.Games &&
                x.Average == targetBowlerAverage.Average &&
                x.SystemOfRecordId == targetBowlerAverage.SystemOfRecordId);

            return (result != null);

        }

        private bool FindDuplicateBowlerAverageNonImport(BowlerAverage targetBowlerAverage)
        {
            List<BowlerAverage> averages = GetByPersonId(targetBowlerAverage.PersonId);

            // Excluding the target's own Id lets an existing record be re-saved without matching
            // itself.
            var result = averages.FirstOrDefault(x =>
                x.Id != targetBowlerAverage.Id &&
                x.OBSessionId != null &&
                x.OBSessionId == targetBowlerAverage.OBSessionId &&
                x.BowlingYear == targetBowlerAverage.BowlingYear &&
                x.Season == targetBowlerAverage.Season &&
                x.Hand == targetBowlerAverage.Hand &&
                x.VoidedBy == targetBowlerAverage.VoidedBy &&
                x.SystemOfRecordId == targetBowlerAverage.SystemOfRecordId);

            return (result != null);
        }

        /// <summary>
        /// Unlike the duplicate checks, this one matches on GameFormat instead of games and
        /// average, and returns the matching entity rather than a flag.
        /// </summary>
        public BowlerAverage FindSimilarBowlerAverage(BowlerAverage targetBowlerAverage)
        {
            List<BowlerAverage> averages = GetByPersonAndSession(targetBowlerAverage.PersonId, Convert.ToInt64(targetBowlerAverage.OBSessionId));

            var result = averages.FirstOrDefault(x =>
                x.Id != targetBowlerAverage.Id &&
                x.BowlingYear == targetBowlerAverage.BowlingYear &&
                x.Hand == targetBowlerAverage.Hand &&
                x.VoidedBy == targetBowlerAverage.VoidedBy &&
                x.Season == targetBowlerAverage.Season &&
                x.GameFormat == targetBowlerAverage.GameFormat);

            return result;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Averages without a session have no participant to update. A voided average passes its
        /// own Id as primaryAverageId, so UpdatePrimaryAverageCore skips its search and sets that
        /// Id on the participant. A non-voided one passes null, so the core searches for the first
        /// non-voided average in the session's year and season.
        /// </summary>
        protected override BaseResponse SaveAfterCore(BowlerAverage entity)
        {
            SaveResponse response = new SaveResponse();

            if (!entity.OBSessionId.HasValue)
                return response;


            if (entity.IsVoided)
            {
                UpdatePrimaryAverage(entity.OBSessionId.Value, entity.PersonId, entity.Id);
            }
            else
            {
                UpdatePrimaryAverage(entity.OBSessionId.Value, entity.PersonId);

            }

            return response;
        }

        protected override void SaveCore(BowlerAverage bowlerAverage)
        {
            // Converted averages are built in memory by GetBookAverage, so they return here
            // without being saved and keep their current Id.
            if (bowlerAverage.IsConverted)
            {
                return;
            }

            // Zero means no entering association was set, so the configured local association
            // prefix is stamped in.
            if (bowlerAverage.EnteredByNationalId == 0)
                bowlerAverage.EnteredByNationalId = Configuration.LocalAssociationNationalIdPrefix;

            // Void details only make sense on a voided record, so they are blanked whenever the
            // average is live.
            if (bowlerAverage.IsVoided == false)
            {
                bowlerAverage.VoidedBy = string.Empty;
                bowlerAverage.Reason = string.Empty;
            }

            // The provider returns the stored Id, which a new entity needs before SaveAfterCore
            // links it to a participant.
            bowlerAverage.Id = _provider.Save(bowlerAverage);
        }

        /// <summary>
        /// Deletes every average of the person for the league's session, bowling year and season,
        /// voided ones included. Each delete response is merged into the result.
        /// </summary>
        public ChangeResponse RemoveSeasonAverages(long personId, League league)
        {
            ChangeResponse response = new ChangeResponse();

            var averages = GetByPersonId(personId);

            averages = averages.Where(x =>
                x.OBSessionId == league.Id &&
                x.BowlingYear == league.BowlingYear &&
                x.Season == league.Season
                ).ToList();

            foreach (var average in averages)
            {
                var deleteResponse = Delete(average);

                response.AddResponse(deleteResponse);
            }

            return response;
        }

        /// <summary>
        /// The provider picks the averages older than the cut-off. Whether that includes summer
        /// depends on cutOffSeason. The bulk service is loaded with those averages and with every
        /// average of the affected people, so the primary-average lookups during each Delete can
        /// run from memory. Only successful deletes are added to the response. The final provider
        /// call deletes every average the bulk service returns from GetDeleted.
        /// </summary>
        public ChangeResponse DeleteAverageBowled(int cutOffYear, LeagueSeasons cutOffSeason)
        {
            ChangeResponse response = new ChangeResponse();

            bool cutOffIsSummer = cutOffSeason == LeagueSeasons.Summer;
            var averages = _provider.GetOldBowlerAverage(cutOffYear, cutOffIsSummer, LeagueSeasons.Winter);

            // get all averages for the people with averages in averages
            var personIds = averages.Select(a => a.PersonId).Distinct().ToList();
            var allBowlerAverages = GetBowlerAveragesByPersonIds(personIds);

            // Must run before the delete loop, because DeleteBeforeCore and
            // UpdatePrimaryAverageCore read from the bulk service while RunningStartNewSeason is
            // set.
            _bowlerAverageBulkService.Initialize(averages, allBowlerAverages);


            foreach (var average in averages)
            {
                var deleteResponse = Delete(average);
                if (deleteResponse.IsSuccessful)
                {
                    response.AddResponse(deleteResponse);
                }
            }

            var deletedBowlerAverages = _bowlerAverageBulkService.GetDeleted();
            // This is where marked rows are actually removed: while RunningStartNewSeason is set,
            // DeleteCore only calls MarkDelete.
            _provider.Delete(deletedBowlerAverages.Select(a => a.Id).ToList());

            return response;
        }
         /// <summary>
         /// Deletes the averages of one bowling year and season. With endingAfterDate set, averages
         /// without a session are still deleted. Session averages are deleted only if their
         /// league's ScheduleEnds is later than that date. Every delete response is merged in,
         /// failures included.
         /// </summary>
         public ChangeResponse DeleteAverageBowled(int cutOffYear, LeagueSeasons cutOffSeason, DateTime? endingAfterDate)
        {
            ChangeResponse response = new ChangeResponse();

            var averages = _provider.GetByYearAndSeason(cutOffYear, cutOffSeason.Code);

            if (endingAfterDate.HasValue)
            {
                // Leagues are looked up by the averages' session ids, the same id sharing that
                // GetPrimaryAverage relies on.
                var leagues = _leagueService.Value.Get(averages.Select(x => x.OBSessionId));
                
                var endingAfterLeagueIds = leagues.Where(x => x.ScheduleEnds > endingAfterDate).Select(x => x.Id);
                averages = averages.Where(x => x.OBSessionId == null || endingAfterLeagueIds.Contains(x.OBSessionId.Value)).ToList();
            }
            

            foreach (var average in averages)
            {
                var deleteResponse = Delete(average);

                response.AddResponse(deleteResponse);
            }

            return response;
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Public entry point for imports. It forces SkipValidation on the participant service for
        /// the whole update and restores the caller's value in finally, even if the update throws.
        /// </summary>
        public SaveResponse UpdatePrimaryAverageForImport(
            long personId,
            long sessionId,
            long? primaryAverageId = null)
        {
            var response = new SaveResponse();

            var previousSkipValidation = _participantService.Value.SkipValidation;
            _participantService.Value.SkipValidation = true;

            try
            {
                response.AddResponse(UpdatePrimaryAverageCore(sessionId, personId, primaryAverageId));
            }
            finally
            {
                _participantService.Value.SkipValidation = previousSkipValidation;
            }

            return response;
        }


        /// <summary>
        /// Clears PrimaryAverageId on every participant that points at the average being deleted,
        /// so no participant is left pointing at a removed row. During a season start, the
        /// participants come from the bulk service and validation is skipped.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(BowlerAverage average)
        {
            var response = new DeleteResponse();

            var participantService = _participantService.Value;

            bool previousSkipValidation = participantService.SkipValidation;

            List<OBParticipant> participantsOfAverage= null;

            if (RunningStartNewSeason)
            {
                // SkipValidation is changed before the try, but the finally below restores the
                // saved value on every path.
                participantService.SkipValidation = true;
                participantsOfAverage = _bowlerAverageBulkService.GetParticipantsByPrimaryAverageId(average.Id);
            }
            else
            { 

                participantsOfAverage = participantService.GetOBParticipantsByPrimaryAverageId(average.Id);
            }

            try
            {
                foreach (var participant in participantsOfAverage)
                {

                    // Participants whose link is already null are not saved again.
                    if (participant.PrimaryAverageId != null)
                    {
                        participant.PrimaryAverageId = null;

                        response.AddResponse(participantService.Save(participant));

                    }
                }
            }
            finally
            {
                participantService.SkipValidation = previousSkipValidation;
            }

            return response;
        }

        /// <summary>
        /// During a season start the entity is only recorded in the bulk service. An empty response
        /// here counts as success, so DeleteAverageBowled adds it to its response.
        /// </summary>
        protected override ChangeResponse DeleteCore(BowlerAverage entity)
        {
            if (RunningStartNewSeason)
            {
                _bowlerAverageBulkService.MarkDelete(entity);
                return new ChangeResponse();
            }
            else
            {
                return base.DeleteCore(entity);
            }
        }

        /// <summary>
        /// Passing null makes UpdatePrimaryAverageCore search for another non-voided average in the
        /// same session, year and season. The participant is then linked to that average, or
        /// cleared when none is left.
        /// </summary>
        protected override ChangeResponse DeleteAfterCore(BowlerAverage entity)
        {
            SaveResponse response = new SaveResponse();

            if (entity.OBSessionId != null)
            {

                response.AddResponse(
                    UpdatePrimaryAverage(
                        entity.OBSessionId.Value,
                        entity.PersonId,
                        null
                    )
                );
            }

            return response;
        }

        private SaveResponse UpdatePrimaryAverage(long sessionId, long personId, long? primaryAverageId = null)
        {
            return UpdatePrimaryAverageCore(sessionId, personId, primaryAverageId);
        }


        /// <summary>
        /// Reads the session for its bowling year and season, then finds the person's participant
        /// in that session. When primaryAverageId is null, the first non-voided average of the
        /// person for that session, year and season is used. The participant is saved only when its
        /// link actually changes. No participant means nothing is saved and the response is empty.
        /// </summary>
        private SaveResponse UpdatePrimaryAverageCore(long sessionId, long personId, long? primaryAverageId)
        {
            SaveResponse response = new SaveResponse();

            var session = _obsessionService.Value.Get(sessionId, true);
            var participantService = _participantService.Value;
            

            // The caller's flag is saved first so the finally block can restore it; otherwise a
            // season-start run would leave validation switched off.
            var previousSkipValidation = participantService.SkipValidation;
            if (RunningStartNewSeason)
            {
                participantService.SkipValidation = true;
            }
            
            try
            { 

                OBParticipant participant = null;

                if (RunningStartNewSeason)
                {
                
                    // The bulk service returns a list, and only its first participant is used.
                    participant = _bowlerAverageBulkService.GetParticipantsByPersonIdAndSessionId(personId,sessionId).FirstOrDefault();
                }
                else
                {
                    participant = participantService.GetByPersonIdAndSessionId(personId, sessionId);
                }

                if (primaryAverageId == null)
                {
                    List<BowlerAverage> averages = null;

                    if (RunningStartNewSeason)
                    {
                        averages = _bowlerAverageBulkService.GetBowlerAveragesByPersonId(personId);
                    }
                    else
                    {
                        averages = GetBowlerAveragesByPersonId(personId);
                    }

                    averages = averages.Where(x =>
                       x.OBSessionId == sessionId
                       && x.BowlingYear == session.BowlingYear
                       && x.Season == session.Season).ToList();

                    averages = averages.Where(x =>
                        x.IsVoided == false).ToList();



                    var averageFound = averages.FirstOrDefault();

                    if (averageFound != null)
                    {
                        primaryAverageId = averageFound.Id;
                    }

                }

                if (primaryAverageId != null)
                {
                    // The save is skipped when the participant already points at this average.
                    if (participant != null && participant.PrimaryAverageId != primaryAverageId)
                    {
                        participant.PrimaryAverageId = primaryAverageId;
                        response.AddResponse(participantService.Save(participant));
                    }
                }
                else
                {
                    // No matching average was found, so an existing link is removed.
                    if (participant != null && participant.PrimaryAverageId != null)
                    {
                        participant.PrimaryAverageId = null;
                        response.AddResponse(participantService.Save(participant));
                    }
                }
            }
            finally
            {
                participantService.SkipValidation = previousSkipValidation;
            }
            return response;
        }


        #endregion

        #region Season Start Interfaces

        /// <summary>
        /// Builds an unsaved average that takes its session, year, season and format from the
        /// session. Games and pins are left for the caller to fill in.
        /// </summary>
        public BowlerAverage CreateNewAverage(OBSession session)
        {
            var average = new BowlerAverage()
            {
                OBSessionId = session.Id,
                OBSessionName = session.Name,
                OBSessionSanctionNo = session.SanctionNo,
                BowlingYear = session.BowlingYear,
                Season = session.Season,
                GameFormat = session.GameFormat,
                EnteredByNationalId = Configuration.LocalAssociationNationalIdPrefix
            };

            return average;
        }
        /// <summary>
        /// Integer division truncates: 1850 pins over 10 games gives 185. Zero or null pins with
        /// zero games gives null. Games without pins, or pins with zero games, gives 0, which also
        /// avoids dividing by zero.
        /// </summary>
        public short? CalculateAverage(short games, int? pins)
        {
            if ((pins == null || pins == 0) && games == 0)
            {
                return null;
            }


            short average = games != 0 && pins != null ? (short) (pins.Value/games) : (short) 0;

            return average;
        }
        /// <summary>
        /// Maps the null "no data" result to 0.
        /// </summary>
        public short CalculateAverage(BowlerAverage average)
        {
            return CalculateAverage(average.Games, average.Pins) ?? 0;
        }
        /// <summary>
        /// Finds the winter book average with at least 21 games from two bowling years back, using
        /// the sport format when the product is a sport product. The base year is the membership's
        /// GoodThrough year minus two when GoodFrom and GoodThrough are less than two calendar
        /// years apart. Otherwise it is the year of the season-adjusted current date minus two.
        /// Returns 0 when nothing is found or when only a converted average exists.
        /// </summary>
        public short GetLastYearsAverage(long personId, BowlerMembership membership, MembershipProduct product)
        {
			short AverageYear = 0;
			int lngYears;
			short lngAvgBegYear;
		    DateTime membershipGoodThrough = membership.GoodThrough;
		    var bowlingYearDiff = membershipGoodThrough.Year - membership.GoodFrom.Year;
		    if (bowlingYearDiff < 2)
		    {
		        lngYears = membershipGoodThrough.Year - 2;
		    }
		    else
		    {
                lngYears = (short)((DateTime.Now.AddSeasonDays()).Year - 2);
		    }

			lngAvgBegYear = (short) (lngYears);
		    BowlerAverage average = null;

            if (product.IsSport)
                average = GetBookAverage(personId, GameFormat.AmericanTenPinSport, lngAvgBegYear, DefaultAverageSeasons.WinterOnly, 21);
            else
                average = GetBookAverage(personId, GameFormat.AmericanTenPin, lngAvgBegYear, DefaultAverageSeasons.WinterOnly, 21);


            // A converted average is a sport average translated to ten-pin, so it is not reported
            // as last year's average.
            if (average != null && !average.IsConverted)
            {
                AverageYear = average.Average;
            }

			return AverageYear;
		}


        /// <summary>
        /// String overload: resolves the format and season codes to their choice objects and
        /// returns only the average number, or 0 when no book average exists.
        /// </summary>
        public short GetBookAverage(long personId, string sGameFormat, short? year, string season, short? iMinGames)
        {
            var ob = GetBookAverage(personId, GameFormat.Get(sGameFormat), year, DefaultAverageSeasons.GetSeason(season), iMinGames);

            if (ob != null)

                return ob.Average;

            return 0;
        }
        
        
        /// <summary>
        /// Keeps non-voided averages of the format and year with at least iMinGames games. A null
        /// iMinGames makes the lifted &gt;= comparison false, so nothing qualifies. The highest
        /// winter and the highest non-winter average are then tracked separately, and the season
        /// rule picks between them. An unrecognised season rule returns null.
        /// </summary>
        public BowlerAverage GetBookAverage(long personId, GameFormat sGameFormat, short? year, DefaultAverageSeasons season, short? iMinGames)
        {
            BowlerAverage objBookAverage = null;

            var averages = GetByPersonId(personId);

            var filteredAverages = averages.Where(
                x => 
                x.IsVoided == false &&
                x.GameFormat == sGameFormat.Code &&
                x.BowlingYear == year &&
                x.Games >= iMinGames).ToList();


            BowlerAverage summerBookAverage = null;
            BowlerAverage winterBookAverage = null;
            // Strict greater-than keeps the earlier row on a tie, so with two winter averages of
            // 180 the first in list order wins.
            foreach (var avg in filteredAverages)
            {
                // Every season code other than winter is treated as summer here.
                if (avg.Season == LeagueSeasons.Winter.Code)
                {
                    if (winterBookAverage == null) // first one
                    {
                        winterBookAverage = avg;
                    }
                    else if (avg.Average > winterBookAverage.Average) // get the highest one
                    {
                        winterBookAverage = avg;
                    }
                }
                else
                {
                    if (summerBookAverage == null) // first one
                    {
                        summerBookAverage = avg;
                    }
                    else if (avg.Average > summerBookAverage.Average) // get the highest one
                    {
                        summerBookAverage = avg;
                    }
                }
            }

            if (season == DefaultAverageSeasons.WinterOnly)
            {
                objBookAverage = winterBookAverage;
            }
            else if (season == DefaultAverageSeasons.SummerOnly)
            {
                objBookAverage = summerBookAverage;
            }
            else if (season == DefaultAverageSeasons.SummerIfNoWinter)
            {
                if (winterBookAverage != null)
                {
                    objBookAverage = winterBookAverage;
                }
                else
                {
                    objBookAverage = summerBookAverage;
                }
            }
            else if (season == DefaultAverageSeasons.WinterAndSummer)
            {
                if (winterBookAverage == null)
                {
                    objBookAverage = summerBookAverage;
                }
                else if (summerBookAverage == null)
                {
                    objBookAverage = winterBookAverage;
                }
                else if (winterBookAverage.Average >= summerBookAverage.Average)
                {
                    objBookAverage = winterBookAverage;
                }
                else
                {
                    objBookAverage = summerBookAverage;
                }
            }

            // Ten-pin falls back to the sport book average. Because the recursive call passes the
            // sport format, this fallback can only happen once.
            if (sGameFormat == GameFormat.AmericanTenPin &&
                objBookAverage == null)
            {
                var convertedObjBookAverage = GetBookAverage(personId, GameFormat.AmericanTenPinSport, year, season,
                    iMinGames);

                if (convertedObjBookAverage != null)
                {
                    objBookAverage = convertedObjBookAverage;
                    // The returned row is changed in place: the pin count is zeroed because it no
                    // longer matches the converted average, and IsConverted marks it so that
                    // SaveCore will not save it and GetLastYearsAverage will not report it.
                    objBookAverage.Pins = 0;
                    objBookAverage.Average = _conversionService.GetConvertedAverage(convertedObjBookAverage.Average);
                    objBookAverage.IsConverted = true;
                }
            }


            return objBookAverage;
        }

        /// <summary>
        /// A null minimum becomes 0 games. The provider is asked for composite rows of the person
        /// by minimum games and season code, and GetCompositeAverageCore then narrows them by
        /// format and year.
        /// </summary>
        public BowlerAverage GetCompositeAverage(long personId, GameFormat sGameFormat, short? year, DefaultAverageSeasons season, short? nullableMinGames)
        {
            var minGames = nullableMinGames ?? 0;
            var averages = _provider.GetCompositeAverages(personId, minGames, season.Code);
            var compAverage = GetCompositeAverageCore(sGameFormat, year, averages, minGames);
            return compAverage;
        }

        /// <summary>
        /// Works out a tournament entering average from the session's rules. Book or composite
        /// averages are taken for the prior and current years, one is chosen by year priority, and
        /// the choice can then be rerated upward. Returns null when no game format can be found,
        /// when the session has no estimated-average seasons, or when the aggregation method is
        /// neither book nor composite.
        /// </summary>
        public BowlerAverage GetEnteringAverage(long personId, long sessionId, GameFormat gameFormat)
        {
            BowlerAverage objLastYearAverage = null;
            BowlerAverage objCurrentYearAverage = null;
            BowlerAverage objSelectedAverage = null;


            // The session service is taken from ServiceLocator here, not from the lazy
            // _obsessionService field.
            IOBSessionService objOBSessionService = ServiceLocator.Retrieve<IOBSessionService>();
            var objTrnSession = objOBSessionService.Get(sessionId, true);

             
            if (gameFormat == null)
            {
                gameFormat = GameFormat.Get(objTrnSession.GameFormat);
            }
            if (gameFormat == null)
            {
                return null;
            }

            short iAvgLastYear = objTrnSession.PriorAvgYear;

            string sTrnSeasons = objTrnSession.EstAvgSeasons;
            short? iTrnMinGames = objTrnSession.EstAvgMinGames;
            
            if (string.IsNullOrEmpty(sTrnSeasons))
            {
                return null;
            }

            var season = DefaultAverageSeasons.GetSeason(sTrnSeasons);

            short? iAvgCurrentYear = objTrnSession.CurrentAvgYear;


            if (objTrnSession.AvgAggregationMethod == AverageTypes.BookAverage.Code)
            {
                objLastYearAverage = GetBookAverage(personId, gameFormat, iAvgLastYear, season, iTrnMinGames);
                objCurrentYearAverage = GetBookAverage(personId, gameFormat, iAvgCurrentYear, season, iTrnMinGames);
            }
            else if (objTrnSession.AvgAggregationMethod == AverageTypes.CompositeAverage.Code)
            {
                // The private overload reads the composite rows once and uses them for both years:
                // Item1 is the prior year and Item2 the current year.
                var average = GetCompositeAverage(personId, gameFormat, iAvgLastYear, iAvgCurrentYear, season, iTrnMinGames);
                objLastYearAverage = average.Item1;
                objCurrentYearAverage = average.Item2;
            }

            // If the aggregation method matched neither branch above, both candidates are still
            // null and so is the selection.
            objSelectedAverage = GetAverageBasedOnPriority(objTrnSession, objLastYearAverage, objCurrentYearAverage);

            // 5. Check rerate by scratch flag & values and switch the indicated avg up
            //    Check if either rerated flag is checked.

            if (objSelectedAverage != null)
            {
                // Prior-year rerate: with a chosen average of 170 and MinimumReratePoints of 10, a
                // prior-year average of 182 replaces it and 179 does not. A converted prior
                // average is never used here.
                if (objTrnSession.RerateUsingPriorLeagueAvgs && objLastYearAverage != null)
                {
                    int prevAvg = objLastYearAverage.Average;
                    int chosenAvg = objSelectedAverage.Average;
                    if (prevAvg >=
                        (chosenAvg + objTrnSession.MinimumReratePoints ) &&
                        !objLastYearAverage.IsConverted)
                    {
                        objSelectedAverage = objLastYearAverage;
                    }
                }

                // Runs after the prior-year check, so it compares against the possibly rerated
                // choice. If the prior 182 was picked with a minimum of 10, a current 190 is below
                // 192 and does not replace it. Unlike the prior-year check, this one does not
                // exclude converted averages.
                if (objTrnSession.RerateUsingCurrentLeagueAvgs && objCurrentYearAverage != null)
                {
                    int currAvg = objCurrentYearAverage.Average;
                    int chosenAvg = objSelectedAverage.Average;
                     if (currAvg >= (chosenAvg + objTrnSession.MinimumReratePoints))
                    {
                        objSelectedAverage = objCurrentYearAverage;
                    }
                }
            }

            return objSelectedAverage;
        }

        /// <summary>
        /// Maps the session's AvgYearPriority code to one of the two averages. The fallback options
        /// use the other year only when the preferred one is null, and an unknown code yields null.
        /// </summary>
        private BowlerAverage GetAverageBasedOnPriority(
            OBSession objTrnSession, BowlerAverage objLastYearAverage, BowlerAverage objCurrentYearAverage)
        {
            BowlerAverage objSelectedAverage = null;

            if (objTrnSession.AvgYearPriority == TournamentSeasons.PriorityYearAveragesOnly.Code)
            {
                objSelectedAverage = objLastYearAverage;
            }
            else if (objTrnSession.AvgYearPriority == TournamentSeasons.CurrentYearAveragesOnly.Code)
            {
                objSelectedAverage = objCurrentYearAverage;
            }
            else if (objTrnSession.AvgYearPriority == TournamentSeasons.PriorYearIfNoCurrentYear.Code)
            {
                if (objCurrentYearAverage == null)
                {
                    objSelectedAverage = objLastYearAverage;
                }
                else
                {
                    objSelectedAverage = objCurrentYearAverage;
                }
            }
            else if (objTrnSession.AvgYearPriority == TournamentSeasons.CurrentYearIfNoPriorYear.Code)
            {
                if (objLastYearAverage == null)
                {
                    objSelectedAverage = objCurrentYearAverage;
                }
                else
                {
                    objSelectedAverage = objLastYearAverage;
                }
            }
            return objSelectedAverage;
        }

        /// <summary>
        /// Builds one book average per bowling year, using the local association's default season
        /// rule and minimum games. Rows are walked in year order; OrderBy is stable, so rows from
        /// one year stay in their original order. A year is only marked done after it yields a
        /// positive average, so a later row of the same year with a different game format can still
        /// produce one. An association with no default seasons yields an empty list.
        /// </summary>
        public List<BowlerAverage> GetBookAveragesByPersonId(long personId)
        {
            List<BowlerAverage> averages = new List<BowlerAverage>();

            var allAvgs = GetByPersonId(personId);

            allAvgs = allAvgs.Where(
                x => x.IsVoided == false).ToList();

            // sort by Year
            allAvgs = allAvgs.OrderBy(x => x.BowlingYear).ToList();

            // once we find a new year, we stop looking at any rows where the year didnt change
            // rely on sort por BowlingYear
            short? year = null;

            // Read once before the loop because every row uses the same association defaults.
            var localAssociation = _localAssociationService.Value.GetAssociation();

            foreach (BowlerAverage av in allAvgs)
            {
                if (year == av.BowlingYear)
                {
                    // dont calculate this since we already did a previous year
                }
                else
                {
                    if (string.IsNullOrEmpty(av.GameFormat))
                    {
                        continue;
                    }

                    if (string.IsNullOrEmpty(localAssociation.DefaultAverageSeasons))
                    {
                        continue;
                    }


                    var gf = GameFormat.Get(av.GameFormat);

                    var ss = Choice.Get<DefaultAverageSeasons>(localAssociation.DefaultAverageSeasons);

                    // Each call re-reads the person's averages through GetByPersonId. A ten-pin
                    // row may come back converted from the sport fallback.
                    var curbook = GetBookAverage(personId, gf, av.BowlingYear, ss, localAssociation.DefaultAverageMinGames);

                    if (curbook != null && curbook.Average > 0)
                    {
                        averages.Add(curbook);
                        year = av.BowlingYear;
                    }
                }
            }


            return averages;
        }

        /// <summary>
        /// True only for an empty record: no pins, zero games and a zero average. Any games, pins
        /// or non-zero average keeps it.
        /// </summary>
        public bool ShouldBeDeleted(BowlerAverage average)
        {
            if ((average.Pins == null || average.Pins == 0)
                && 
                (average.Games == 0))
            {
                return average.Average == 0;
            }
            return false;
        }


        #endregion

        #region Duplicates & Merges

        /// <summary>
        /// Moves every average of fromPersonId to targetPersonId through the normal Save path, so
        /// the save hooks run for each moved row. Each save response is merged into the result.
        /// </summary>
        public ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            ChangeResponse response = new ChangeResponse();

            var objBowlerAverages = GetByPersonId(fromPersonId);

            foreach (BowlerAverage objBowlerAverage in objBowlerAverages)
            {
                objBowlerAverage.PersonId = targetPersonId;

                // primary average is reset in the save function

                SaveResponse sr = Save(objBowlerAverage);

                response.AddResponse(sr);
            }

            return response;
        }

        #endregion

        #region GetCompositeAverage

        
        /// <summary>
        /// Reads the composite rows once and resolves the same rows for two years, so
        /// GetEnteringAverage avoids a second provider call.
        /// </summary>
        private Tuple<BowlerAverage,BowlerAverage> GetCompositeAverage(long personId, GameFormat sGameFormat, short? year1, short? year2, DefaultAverageSeasons season, short? nullableMinGames)
        {
            var minGames = nullableMinGames ?? 0;
            var averages = _provider.GetCompositeAverages(personId, minGames, season.Code);
            var compAverage1 = GetCompositeAverageCore(sGameFormat, year1, averages, minGames);
            var compAverage2 = GetCompositeAverageCore(sGameFormat, year2, averages, minGames);
            return Tuple.Create(compAverage1, compAverage2);
        }

        /// <summary>
        /// Turns a matching composite row into an unsaved BowlerAverage, with the average and games
        /// cast to short. Zero matches give null and more than one throws. For ten-pin, a single
        /// matching converted row replaces the unconverted result, or gives a result when there was
        /// none, and is flagged IsConverted.
        /// </summary>
        private static BowlerAverage GetCompositeAverageCore(GameFormat sGameFormat, short? year, List<CompositeAverage> averages,
            short minGames)
        {
            BowlerAverage compAverage;
            compAverage = null;

            var gottenCompAverages = averages
                .Where(x => x.GameFormat == sGameFormat.Code &&
                            x.BowlingYear == year &&
                            x.Games >= minGames &&
                            x.Converted == false
                ).ToList();
            // Several rows for one format, year and minimum games means an ambiguous composite
            // result, so an exception is thrown instead of picking one.
            if (gottenCompAverages.Count > 1)
            {
                throw new Exception("More than one result found");
            }
            if (gottenCompAverages.Count == 1)
            {
                var ca = gottenCompAverages[0];
                compAverage = new BowlerAverage();
                compAverage.Average = (short) ca.Average;
                compAverage.Games = (short) ca.Games;
                compAverage.Pins = ca.Pins;
                compAverage.Hand = ca.Hand;
            }

            if (sGameFormat.Code == GameFormat.AmericanTenPin.Code)
            {
                var gottenCompAverageCs = averages.Where(
                        x => x.Converted == true &&
                             x.GameFormat == sGameFormat.Code &&
                             x.BowlingYear == year &&
                             x.Games >= minGames
                    )
                    .ToList();
                // The same single-row rule applies to the converted rows.
                if (gottenCompAverageCs.Count > 1)
                {
                    throw new Exception("More than one result found");
                }
                if (gottenCompAverageCs.Count == 1)
                {
                    var ca = gottenCompAverageCs[0];
                    compAverage = new BowlerAverage();
                    compAverage.Average = (short) ca.Average;
                    compAverage.Games = (short) ca.Games;
                    compAverage.Pins = ca.Pins;
                    compAverage.Hand = ca.Hand;
                    compAverage.IsConverted = ca.Converted;
                }
            }
            return compAverage;
        }
        #endregion
    }
}
