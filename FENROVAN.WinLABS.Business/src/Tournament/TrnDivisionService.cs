/*
 * Reads tournament divisions through the division provider, computes bowler handicaps and per-team
 * division fees, and unlinks dependents when a division is deleted. DeleteBeforeCore removes the
 * division's prizes and clears the division link and paid-fee flag on its teams and individual
 * prizes, gathering every child response into one ChangeResponse. GetIndividualHandicap decides
 * whether a participant gets a full or a prorated handicap and passes the arithmetic to
 * getHandicap. The two fee methods share one formula and are called by the entry transaction
 * service to price and refund division fees.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Data.Interfaces;

namespace FENROVAN.WinLABS.Business.Tournament
{
	public class TrnDivisionService : DataChangeService<TrnDivision>, ITrnDivisionService
	{
		#region Declarations
		private readonly ITrnDivisionProvider _divisionProvider;
		/// <summary>
		/// The dependent services are Lazy, so each is only resolved when its Value is first read,
		/// which happens in DeleteBeforeCore.
		/// </summary>
		private readonly Lazy<ITrnDivisionPrizeService> _divisionPrizeService;
		private readonly Lazy<ITrnTeamService> _teamService;
        private readonly Lazy<ITrnIndividualPrizeService> _individualPrizeService;
		#endregion

		#region Constructors
		public TrnDivisionService(IConfiguration config, ICacheService cacheService, ITrnDivisionValidationService validationService, ITrnDivisionProvider provider, Lazy<ITrnDivisionPrizeService> divisionPrizeService, Lazy<ITrnTeamService> teamService, Lazy<ITrnIndividualPrizeService> individualPrizeService, IDeletedObjectService deletedObjectService, IXmitChangeService<TrnDivision> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _divisionProvider = provider;
            _divisionPrizeService = divisionPrizeService;
            _teamService = teamService;
            _individualPrizeService = individualPrizeService;
        }
		#endregion

		#region Methods
		public List<TrnDivision> GetTrnDivisionsByTrnEventIds(IEnumerable<long> TrnEventIds)
        {
            return _divisionProvider.GetTrnDivisionsByTrnEventIds(TrnEventIds);
        }

		public List<TrnDivision> GetTrnDivisionsByTrnEventId(long id)
        {
            return _divisionProvider.GetTrnDivisionsByTrnEventId(id);
        }
		/// <summary>
		/// A null division returns an empty response. Otherwise prizes are deleted, and teams and
		/// individual prizes are saved with the division link removed, each child response being
		/// added to result.
		/// </summary>
		protected override ChangeResponse DeleteBeforeCore(TrnDivision division)
		{
			var result = new ChangeResponse();

			if (division == null) return result;

			var prizes = _divisionPrizeService.Value.GetTrnDivisionPrizesByDivisionId(division.Id);
			foreach (var prize in prizes)
			{
				result.AddResponse(_divisionPrizeService.Value.Delete(prize));
			}
            {
                var teams = _teamService.Value.GetTrnTeamsByDivisionID(division.Id);
                foreach (var team in teams)
                {
                    // Only the link and fee flag matching the division's type are cleared, so a
                    // team keeps its other division; if the type matches neither code the team is
                    // saved unchanged.
                    if (division.Type == DivisionTypes.Handicapped.Code)
                    {
                        team.HandicappedDivisionId = null;
                        team.PaidHandicappedFee = false;
                    }
                    else if (division.Type == DivisionTypes.Scratch.Code)
                    {
                        team.ScratchDivisionId = null;
                        team.PaidScratchFee = false;
                    }
                    result.AddResponse(_teamService.Value.Save(team));
                }
                {
                    var individualPrizes = _individualPrizeService.Value.GetTrnIndividualPrizesByDivisionId(division.Id);
                    foreach (var individualPrize in individualPrizes)
                    {
                        // Individual prizes are kept but detached from the division rather than
                        // deleted.
                        individualPrize.TrnDivisionId = null;
                        result.AddResponse(_individualPrizeService.Value.Save(individualPrize));
                    }
                }

                return result;
            }
        }

		public List<SimpleLookup> GetEventDivisions(long sessionId)
        {
            var divisions = _divisionProvider.GetEventDivisions(sessionId);
            return divisions;
        }

		public TrnDivision GetTrnDivisionByID(long DivisionId)
		{
			return _divisionProvider.Get(DivisionId);
		}

		public List<TrnDivision> GetTrnDivisionsByEventID(long EventId)
		{
			var divisions = _divisionProvider.GetByEventID(EventId);
			return divisions;
		}

		/// <summary>
		/// Returns 0 unless the event uses the individual handicap method and a handicapped
		/// division is given. With no game scores, or a team no larger than PlayersPerTeam, the
		/// full handicap applies; a larger team gets a share based on frames bowled. getHandicap is
		/// called without useMaxHandicap, so the division maximum is not applied here.
		/// </summary>
		public int GetIndividualHandicap(TrnTeamParticipant Participant, TrnDivision HandicappedDivision, TrnEvent Event, List<TrnIndividualGameScore> gameScores, int NumberOfPlayersOnThisTeam)
        {
            var handicap = 0;

            if (Event.HandicapMethod == HandicapMethods.IndividualMethod.Code)
            {
                if (HandicappedDivision != null)
                {
                    if (gameScores != null && gameScores.Count > 0)
                    {
                        if (NumberOfPlayersOnThisTeam > (Event.PlayersPerTeam ?? 0))
                        {
							// Each score adds EndingFrame - StartingFrame + 1 frames, e.g. frames
							// 1 to 10 count as 10; missing frame values count as 0.
							var totalGames = 0;
							foreach (var game in gameScores)
							{
								totalGames += ((game.EndingFrame ?? 0) - (game.StartingFrame ?? 0)) + 1;
							}

							// A zero frame total or zero GamesPerSeries leaves the handicap at 0,
							// which also keeps the scaling below from dividing by zero.
							if (totalGames != 0)
							{
                                if ((Event.GamesPerSeries ?? 0) != 0)
                                {
									// Scaled by the share of a full series bowled: with 3 games
									// per series and 20 frames bowled, the handicap is 20 / 30 of
									// the full handicap, truncated toward zero.
									handicap = (int)
										(getHandicap(HandicappedDivision, Participant.EnteringAverage ?? 0,
											Event.GamesPerSeries ?? 0) * ((decimal)totalGames/((Event.GamesPerSeries ?? 0)*10)));
                                }
							}
						}
                        else
                        {
                            handicap = getHandicap(HandicappedDivision, Participant.EnteringAverage ?? 0, Event.GamesPerSeries ?? 0);
                        }
                    }
                    else
                    {
                        handicap = getHandicap(HandicappedDivision, Participant.EnteringAverage ?? 0, Event.GamesPerSeries ?? 0);
                    }
                }
            }
            return handicap;
        }

		/// <summary>
		/// Computes (HandicapBaseAverage - enteringAverage) * gamePerSeries * HandicapPercentage,
		/// truncated toward zero and clamped at 0; the percentage is used as a plain multiplier.
		/// Example: base 220, average 180, 3 games, percentage 0.9 gives 40 * 3 * 0.9 = 108. A zero
		/// average returns 0 before the division is read.
		/// </summary>
		public int getHandicap(TrnDivision division, int enteringAverage, int gamePerSeries, bool? useMaxHandicap = null)
		{
			var handicap = 0;

			if (enteringAverage == 0)
			{
				return 0;
			}

			short division_handicap_base_average = division.HandicapBaseAverage ?? 0;
			var division_handicap_percent = (decimal) (division.HandicapPercentage ?? 0);

			var handicap_calculation = ((decimal) ((division_handicap_base_average - enteringAverage)*gamePerSeries))*
			                           division_handicap_percent;
			handicap = (int) handicap_calculation;
			if (handicap < 0)
			{
				handicap = 0;
			}
			else
			{
				// The cap applies only when the caller passes true and the division has a positive
				// MaxHandicapAllowed; null or false leaves the handicap uncapped.
				if (useMaxHandicap.HasValue && useMaxHandicap.Value)
				{
					if (division.MaxHandicapAllowed.HasValue && division.MaxHandicapAllowed.Value > 0)
					{
						if (handicap > division.MaxHandicapAllowed.Value)
						{
							handicap = division.MaxHandicapAllowed.Value;
						}
					}
				}
			}

			return handicap;
		}

        /// <summary>
        /// Fee is (ExpenseFee + PrizeFee) times playersPerTeam, e.g. (2 + 5) * 4 = 28; an unknown
        /// division id gives 0.
        /// </summary>
        public double GetHandicapFee(long handicapDivisionId, short playersPerTeam)
        {
            var division = GetTrnDivisionByID(handicapDivisionId);
            var handicapFee = (float)0;
            if (division != null)
            {
                handicapFee = ((division.ExpenseFee ?? 0) + (division.PrizeFee ?? 0)) * playersPerTeam;
            }
            return handicapFee;
        }

        /// <summary>
        /// Same formula as GetHandicapFee, read from the scratch division.
        /// </summary>
        public double GetScratchFee(long scratchDivisionId, short playersPerTeam)
        {
            var division = GetTrnDivisionByID(scratchDivisionId);
            var scratchFee = (float)0;
            if (division != null)
            {
                scratchFee = ((division.ExpenseFee ?? 0) + (division.PrizeFee ?? 0)) * playersPerTeam;
            }
            return scratchFee;
        }
		#endregion

	}
}
