/*
 * Builds an in-memory tournament session on Moq mocks of the tournament and game-score services,
 * so a results row builder can be tested against chosen events, teams, bowlers and scores. The Add
 * methods fill private dictionaries and lists. The mock setups read these collections through
 * lambdas each time they are called, so data added after construction is still returned.
 * CreateRowBuilder passes both mock objects to the builder. Entry, roster, person and score ids
 * are derived from the team or participant id, so those ids must stay distinct across calls.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using Moq;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// One tournament session (id 1) with one squad (id 100) as the tournament service hands it
    /// out: events, teams with their entries and bowlers, and the bowlers' game scores.
    /// </summary>
    internal class SquadWorld
    {
        public const long SessionId = 1;
        public const long SquadId = 100;

        /// <summary>
        /// The mocks are public so tests can add setups or verify calls beyond the defaults wired
        /// in the constructor.
        /// </summary>
        public readonly Mock<ITournamentService> Tournaments = new Mock<ITournamentService>();
        public readonly Mock<ITrnIndividualGameScoreService> GameScores = new Mock<ITrnIndividualGameScoreService>();

        private readonly Dictionary<long, TrnEvent> _events = new Dictionary<long, TrnEvent>();
        private readonly List<TrnTeam> _teams = new List<TrnTeam>();
        private readonly Dictionary<long, TrnEntry> _entries = new Dictionary<long, TrnEntry>();
        private readonly List<TrnTeamParticipant> _participants = new List<TrnTeamParticipant>();
        private readonly Dictionary<long, TrnRosterParticipant> _roster = new Dictionary<long, TrnRosterParticipant>();
        private readonly Dictionary<long, Person> _people = new Dictionary<long, Person>();
        /// <summary>
        /// Keyed by team participant id, and holding only the games that were actually bowled.
        /// </summary>
        private readonly Dictionary<long, List<TrnIndividualGameScore>> _scores = new Dictionary<long, List<TrnIndividualGameScore>>();

        public SquadWorld()
        {
            // Only SessionId is set up to return a tournament.
            Tournaments.Setup(s => s.Get(SessionId)).Returns(new Tournament { Id = SessionId });
            Tournaments.Setup(s => s.GetTrnEventsByOBsessionID(SessionId)).Returns(() => _events.Values.ToList());
            // An event with SquadsSharedWithEventId set gets an empty list. Any other event gets
            // the single squad SquadId with choice number 1. An event id never passed to AddEvent
            // throws KeyNotFoundException from the indexer.
            Tournaments.Setup(s => s.GetTrnSquadsByEventID(It.IsAny<long>())).Returns<long>(eventId =>
                _events[eventId].SquadsSharedWithEventId == null ? new List<TrnSquad> { new TrnSquad { Id = SquadId, TrnEventId = eventId, ChoiceNumber = 1 } } : new List<TrnSquad>());
            Tournaments.Setup(s => s.GetTrnEventByID(It.IsAny<long>())).Returns<long>(id => _events.ContainsKey(id) ? _events[id] : null);
            // This is the reverse lookup: for id 7 it returns the first event whose
            // SquadsSharedWithEventId is 7, or null if there is none.
            Tournaments.Setup(s => s.GetEventSharingSquadWithThisEvent(It.IsAny<long>())).Returns<long>(id => _events.Values.FirstOrDefault(e => e.SquadsSharedWithEventId == id));
            // ToList returns a copy, so callers cannot change the stored team list.
            Tournaments.Setup(s => s.GetTrnTeamsBySquadID(SquadId)).Returns(() => _teams.ToList());
            Tournaments.Setup(s => s.GetTrnTeamByID(It.IsAny<long>())).Returns<long>(id => _teams.FirstOrDefault(t => t.Id == id));
            Tournaments.Setup(s => s.GetTrnEntryByID(It.IsAny<long>())).Returns<long>(id => _entries.ContainsKey(id) ? _entries[id] : null);
            Tournaments.Setup(s => s.GetTrnTeamParticipantsByTeamID(It.IsAny<long>())).Returns<long>(id => _participants.Where(p => p.TrnTeamId == id).ToList());
            Tournaments.Setup(s => s.GetTrnTeamParticipantByID(It.IsAny<long>())).Returns<long>(id => _participants.FirstOrDefault(p => p.Id == id));
            Tournaments.Setup(s => s.GetTrnRosterParticipantByID(It.IsAny<long>())).Returns<long>(id => _roster.ContainsKey(id) ? _roster[id] : null);
            Tournaments.Setup(s => s.GetPersonByID(It.IsAny<long>())).Returns<long>(id => _people.ContainsKey(id) ? _people[id] : null);
            // Unlike the other lookups, this uses the indexer, so a participant id never given to
            // AddBowler throws instead of returning null.
            Tournaments.Setup(s => s.GetTrnIndividualGameScoresByTrnTeamParticipantID(It.IsAny<long>())).Returns<long>(id => _scores[id].ToList());
            // This returns the series total as a short, counting a null score as 0; for example,
            // 180, 200 and null give 380.
            GameScores.Setup(s => s.AddGameScore(It.IsAny<List<TrnIndividualGameScore>>())).Returns<List<TrnIndividualGameScore>>(scores => (short)scores.Sum(x => x.Score.GetValueOrDefault()));
        }

        public TournamentRecordResultsRowBuilder CreateRowBuilder()
        {
            return new TournamentRecordResultsRowBuilder(Tournaments.Object, GameScores.Object);
        }

        public TrnEvent AddEvent(long id, short? playersPerTeam, short gamesPerSeries, string handicapMethod, long? squadsSharedWithEventId = null)
        {
            var trnEvent = new TrnEvent
            {
                Id = id,
                OBSessionId = SessionId,
                Type = EventTypes.EventBowled.Code,
                Name = "Event " + id,
                PlayersPerTeam = playersPerTeam,
                GamesPerSeries = gamesPerSeries,
                HandicapMethod = handicapMethod,
                SquadsSharedWithEventId = squadsSharedWithEventId
            };
            // Adding the same id again replaces the earlier event.
            _events[id] = trnEvent;
            return trnEvent;
        }

        public TrnTeam AddTeam(long id, long eventId, int entryNumber, short recapSheetNumber, short? startingLane = null, short? handicap = null,
            long? handicappedDivisionId = null, string entryStatus = "C")
        {
            // The entry id is the team id plus 1000, so team 7 gets entry 1007. The status
            // defaults to "C".
            var entry = new TrnEntry { Id = 1000 + id, OBSessionId = SessionId, EntryNumber = entryNumber, Status = entryStatus };
            _entries[entry.Id] = entry;

            var team = new TrnTeam
            {
                Id = id,
                TrnEventId = eventId,
                TrnEntryId = entry.Id,
                TrnSquadId = SquadId,
                RecapSheetNumber = recapSheetNumber,
                RecapSheetOrder = 1,
                StartingLane = startingLane,
                Handicap = handicap,
                HandicappedDivisionId = handicappedDivisionId
            };
            // The team list does not reject duplicate ids. GetTrnTeamByID then returns the first
            // team added with that id.
            _teams.Add(team);
            return team;
        }

        /// <summary>
        /// A bowler on the team; a null game is one not bowled yet.
        /// </summary>
        public TrnTeamParticipant AddBowler(long teamParticipantId, long teamId, short lineup, string lastName, short enteringAverage, params short?[] games)
        {
            // The person id is 5000 plus the participant id, and the roster id is 3000 plus it.
            // Participant 12 therefore links to person 5012 and roster participant 3012.
            var person = new Person { Id = 5000 + teamParticipantId, FirstName = "Pat", LastName = lastName };
            _people[person.Id] = person;
            var rosterParticipant = new TrnRosterParticipant { Id = 3000 + teamParticipantId, PersonId = person.Id, EnteringAverage = enteringAverage };
            _roster[rosterParticipant.Id] = rosterParticipant;

            var teamParticipant = new TrnTeamParticipant
            {
                Id = teamParticipantId,
                TrnTeamId = teamId,
                TrnRosterParticipantId = rosterParticipant.Id,
                Lineup = lineup,
                EnteringAverage = enteringAverage,
                EnteringAverageVerified = true
            };
            _participants.Add(teamParticipant);

            // Each game keeps its position as its game number, and null games are dropped. For
            // participant 12 with games (190, null, 210), this stores game 1 with id 121 and game
            // 3 with id 123.
            _scores[teamParticipantId] = games
                .Select((score, i) => new { score, game = (short)(i + 1) })
                .Where(x => x.score.HasValue)
                .Select(x => new TrnIndividualGameScore { Id = teamParticipantId * 10 + x.game, TrnTeamParticipantId = teamParticipantId, PersonId = person.Id, GameNumber = x.game, Score = x.score, StartingFrame = 1, EndingFrame = 10 })
                .ToList();
            return teamParticipant;
        }
    }
}
