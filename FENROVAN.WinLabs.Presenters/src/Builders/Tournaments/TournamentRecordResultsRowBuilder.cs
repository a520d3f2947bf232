using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    /// <summary>
    /// Builds the record-results grid of a squad: one row per bowler of each team bowling in the
    /// squad (the squad's own event and the event that shares its squads), in recap sheet order,
    /// and for a team event a "Totals" row after each team's bowlers.
    /// </summary>
    public class TournamentRecordResultsRowBuilder : ViewModelBuilder, ITournamentRecordResultsRowBuilder
    {
        /// <summary>
        /// The presenter and the grid find the team's total row by this bowler name.
        /// </summary>
        private const string TotalsBowlerName = "Totals";

        private readonly ITournamentService _tournamentService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;

        public TournamentRecordResultsRowBuilder(ITournamentService tournamentService, ITrnIndividualGameScoreService individualGameScoreService)
        {
            _tournamentService = tournamentService;
            _individualGameScoreService = individualGameScoreService;
        }

        /// <summary>
        /// Returns the rows of the view model as a list of the record type that has one column per
        /// game of the selected squad's event (List&lt;RecordThree&gt; for a three-game series),
        /// so the grid makes its game columns from the list's type.
        /// </summary>
        public object GetRecords(TournamentRecordResultsViewModel viewModel)
        {
            int gamesPerSeries = 0;
            if (viewModel.SelectedEventSquad != null)
            {
                var trnEvent = _tournamentService.GetTrnEventByID(viewModel.SelectedEventSquad.EventId);
                if (trnEvent != null)
                {
                    gamesPerSeries = trnEvent.GamesPerSeries.GetValueOrDefault();
                }
            }

            var records = ConvertRecordResultsRowsToBaseRecords(viewModel.RecordResultRow, gamesPerSeries);

            switch (gamesPerSeries)
            {
                case 2:
                    return records.Cast<RecordTwo>().ToList();
                case 4:
                    return records.Cast<RecordFour>().ToList();
                case 5:
                    return records.Cast<RecordFive>().ToList();
                case 6:
                    return records.Cast<RecordSix>().ToList();
                default:
                    return records.Cast<RecordThree>().ToList();
            }
        }

        /// <summary>
        /// Returns an empty list when no squad is selected.
        /// </summary>
        public List<RecordResultRow> GetRecordResultRows(EventSquad selectedEventSquad)
        {
            return GetRecordResultRows(selectedEventSquad, team => true);
        }

        /// <summary>
        /// Works out each team's Totals row again from the bowler rows of the same team: the sum of
        /// each game, the scratch series, and the team's series handicap (the bowlers' handicaps
        /// added up under the individual method, the team's handicap under the team method; none
        /// when the team is in no handicapped division). The list itself is returned.
        /// </summary>
        public List<BaseRecord> UpdateBaseRecordForTotal(List<BaseRecord> baseRecords)
        {
            if (baseRecords == null)
            {
                return baseRecords;
            }

            foreach (var totalRecord in baseRecords.Where(x => x.BowlerName == TotalsBowlerName).ToList())
            {
                var bowlerRecords = baseRecords.Where(x => x.TeamId == totalRecord.TeamId && x.BowlerName != TotalsBowlerName).ToList();
                var team = _tournamentService.GetTrnTeamByID(totalRecord.TeamId);
                var trnEvent = _tournamentService.GetTrnEventByID(totalRecord.EventId);

                SetTotals(totalRecord, bowlerRecords, team, trnEvent);
            }

            return baseRecords;
        }

        /// <summary>
        /// Reads again, for the selected squad, the rows of every team on the same recap sheet as
        /// the record's team (a team and the singles teams of its bowlers share the sheet).
        /// </summary>
        public List<RecordResultRow> GetRecordResultRowsForOneRecapSheetGroup(BaseRecord record, TournamentRecordResultsViewModel viewModel)
        {
            if (record == null || viewModel == null)
            {
                return new List<RecordResultRow>();
            }

            var recordTeam = _tournamentService.GetTrnTeamByID(record.TeamId);
            if (recordTeam == null)
            {
                return new List<RecordResultRow>();
            }

            return GetRecordResultRows(viewModel.SelectedEventSquad, team => team.RecapSheetNumber == recordTeam.RecapSheetNumber);
        }

        /// <summary>
        /// Makes one grid record per row, in the order given, with a Totals record after each
        /// team's bowlers when the event has two or more players per team (or no value). Only the
        /// first record of a team shows its entry number, and only the first of a recap sheet its
        /// sheet number; every record of the team carries the team's starting lane, since saving
        /// any of them writes that lane back to the team. Rows whose team or team participant no
        /// longer exists are left out. The records start unchanged.
        /// </summary>
        public List<BaseRecord> ConvertRecordResultsRowsToBaseRecords(List<RecordResultRow> recordResultRows, int gamePerSeries)
        {
            var records = new List<BaseRecord>();
            if (recordResultRows == null)
            {
                return records;
            }

            bool firstSheet = true;
            short lastRecapSheetNumber = 0;

            foreach (var teamRows in recordResultRows.GroupBy(x => x.TeamId))
            {
                var team = _tournamentService.GetTrnTeamByID(teamRows.Key);
                if (team == null)
                {
                    continue;
                }

                var trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                var entry = _tournamentService.GetTrnEntryByID(team.TrnEntryId);
                var handicappedDivision = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
                int playersOnTeam = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id).Count;
                bool individualMethod = trnEvent != null && trnEvent.HandicapMethod == HandicapMethods.IndividualMethod.Code;
                short? playersPerTeam = trnEvent != null ? trnEvent.PlayersPerTeam : null;

                bool showRecapSheetNumber = firstSheet || team.RecapSheetNumber != lastRecapSheetNumber;
                firstSheet = false;
                lastRecapSheetNumber = team.RecapSheetNumber;

                var teamRecords = new List<BaseRecord>();
                foreach (var row in teamRows)
                {
                    var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(row.TeamParticipantId);
                    if (teamParticipant == null)
                    {
                        continue;
                    }

                    var record = CreateRecord(gamePerSeries);
                    SetTeamValues(record, team, entry, trnEvent);

                    if (!teamRecords.Any())
                    {
                        record.DisplayEntryNo = record.EntryNo.ToString();
                        if (showRecapSheetNumber)
                        {
                            record.DisplayRecapSheetNumber = team.RecapSheetNumber;
                        }
                    }

                    var person = _tournamentService.GetPersonByID(row.PesonId);
                    record.Id = row.TeamParticipantId;
                    record.BowlerName = person != null ? person.FullNameLastFirstWithInitialAndLineage : string.Empty;
                    record.TeamParticipantId = row.TeamParticipantId;
                    record.RosterParticipantId = row.RosterParticipantId;
                    record.PesonId = row.PesonId;
                    record.EnteringAverage = teamParticipant.EnteringAverage;
                    record.MemberVerified = row.MemberVerified;
                    record.MembershipManuallyVerified = row.MembershipManuallyVerified;
                    record.AverageVerified = row.AverageVerified;
                    record.AverageManuallyVerified = row.AverageManuallyVerified;
                    // A singles bowler's handicapped score is checked on the bowler's own row.
                    record.IsEditableHcapScore = playersPerTeam == 1;

                    var gameScores = row.GameScores ?? new List<TrnIndividualGameScore>();
                    var games = new List<short?>();
                    for (int gameNumber = 1; gameNumber <= record.getGameScore().Count; gameNumber++)
                    {
                        var gameScore = gameScores.FirstOrDefault(x => x.GameNumber == gameNumber);
                        games.Add(gameScore != null ? gameScore.Score : null);
                    }
                    SetGameScores(record, games);

                    // As when a score is entered: the series is the sum of the bowler's games, and
                    // only the individual method gives the bowler a handicap and a handicapped
                    // series.
                    record.SeriesScore = gameScores.Any() ? _individualGameScoreService.AddGameScore(gameScores) : null;
                    if (individualMethod)
                    {
                        short seriesHcap = (short)_tournamentService.GetIndividualHandicap(teamParticipant, handicappedDivision, trnEvent, gameScores, playersOnTeam);
                        record.SeriesHcap = seriesHcap;
                        record.HcapScore = (short)(seriesHcap + record.SeriesScore.GetValueOrDefault());
                    }

                    teamRecords.Add(record);
                }

                if (teamRecords.Any() && (playersPerTeam == null || playersPerTeam >= 2))
                {
                    var totalRecord = CreateRecord(gamePerSeries);
                    SetTeamValues(totalRecord, team, entry, trnEvent);
                    totalRecord.BowlerName = TotalsBowlerName;
                    // The team's handicapped total is checked on its Totals row.
                    totalRecord.IsEditableHcapScore = true;
                    SetTotals(totalRecord, teamRecords, team, trnEvent);
                    teamRecords.Add(totalRecord);
                }

                foreach (var record in teamRecords)
                {
                    record.SetChangedStatusOverride(false);
                }
                records.AddRange(teamRecords);
            }

            return records;
        }

        /// <summary>
        /// Rows of the squad's teams that pass the filter: teams of the squad's event and of the
        /// event sharing its squads, ordered by recap sheet number with the squad's own event
        /// first, their bowlers in lineup order. Teams of a missing or incomplete entry are left
        /// out.
        /// </summary>
        private List<RecordResultRow> GetRecordResultRows(EventSquad selectedEventSquad, Func<TrnTeam, bool> teamFilter)
        {
            var rows = new List<RecordResultRow>();
            if (selectedEventSquad == null)
            {
                return rows;
            }

            var eventIds = new List<long> { selectedEventSquad.EventId };
            var sharingEvent = _tournamentService.GetEventSharingSquadWithThisEvent(selectedEventSquad.EventId);
            if (sharingEvent != null)
            {
                eventIds.Add(sharingEvent.Id);
            }

            var teams = _tournamentService.GetTrnTeamsBySquadID(selectedEventSquad.SquadId)
                .Where(x => eventIds.Contains(x.TrnEventId))
                .Where(teamFilter)
                .OrderBy(x => x.RecapSheetNumber)
                .ThenBy(x => x.TrnEventId == selectedEventSquad.EventId ? 0 : 1)
                .ThenBy(x => x.RecapSheetOrder)
                .ThenBy(x => x.Id)
                .ToList();

            foreach (var team in teams)
            {
                var entry = _tournamentService.GetTrnEntryByID(team.TrnEntryId);
                if (entry == null || entry.Status == EntryStatusTypes.Incomplete.Code)
                {
                    continue;
                }

                var teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id).OrderBy(x => x.Lineup).ThenBy(x => x.Id);
                foreach (var teamParticipant in teamParticipants)
                {
                    var rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
                    if (rosterParticipant == null)
                    {
                        continue;
                    }

                    rows.Add(new RecordResultRow
                    {
                        TeamId = team.Id,
                        TeamParticipantId = teamParticipant.Id,
                        RosterParticipantId = rosterParticipant.Id,
                        PesonId = rosterParticipant.PersonId,
                        MemberVerified = teamParticipant.MembershipVerified,
                        MembershipManuallyVerified = teamParticipant.MembershipManuallyVerified,
                        AverageVerified = teamParticipant.EnteringAverageVerified,
                        AverageManuallyVerified = teamParticipant.AverageManuallyVerified,
                        GameScores = _tournamentService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamParticipant.Id)
                    });
                }
            }

            return rows;
        }

        /// <summary>
        /// Events allow 2 to 6 games per series; any other value gets the usual three games.
        /// </summary>
        private static BaseRecord CreateRecord(int gamesPerSeries)
        {
            switch (gamesPerSeries)
            {
                case 2:
                    return new RecordTwo();
                case 4:
                    return new RecordFour();
                case 5:
                    return new RecordFive();
                case 6:
                    return new RecordSix();
                default:
                    return new RecordThree();
            }
        }

        /// <summary>
        /// Values every record of the team carries, the Totals record included. A stored lane of 0
        /// counts as no lane.
        /// </summary>
        private static void SetTeamValues(BaseRecord record, TrnTeam team, TrnEntry entry, TrnEvent trnEvent)
        {
            short? startingLane = team.StartingLane.GetValueOrDefault() != 0 ? team.StartingLane : null;

            record.TeamId = team.Id;
            record.EventId = team.TrnEventId;
            record.RecapSheetNumber = team.RecapSheetNumber;
            record.EntryNo = entry != null ? entry.EntryNumber.GetValueOrDefault() : 0;
            record.StartingLane = startingLane;
            record.DisplayStartingLane = startingLane;
            if (trnEvent != null)
            {
                record.PlayersPerTeam = trnEvent.PlayersPerTeam;
                record.IsSingleSharingSquad = trnEvent.SquadsSharedWithEventId.GetValueOrDefault() != 0;
            }
        }

        /// <summary>
        /// A game or series no bowler has a score for stays empty. The Totals row is worked out,
        /// not stored, so it is left unchanged and a save passes over it.
        /// </summary>
        private static void SetTotals(BaseRecord totalRecord, List<BaseRecord> bowlerRecords, TrnTeam team, TrnEvent trnEvent)
        {
            var bowlerGames = bowlerRecords.Select(x => x.getGameScore()).ToList();
            var totals = new List<short?>();
            for (int i = 0; i < totalRecord.getGameScore().Count; i++)
            {
                var scores = bowlerGames.Where(x => x.Count > i && x[i].HasValue).Select(x => (int)x[i].Value).ToList();
                totals.Add(scores.Any() ? (short?)scores.Sum() : null);
            }
            SetGameScores(totalRecord, totals);

            var series = bowlerRecords.Where(x => x.SeriesScore.HasValue).ToList();
            totalRecord.SeriesScore = series.Any() ? series.Sum(x => x.SeriesScore.Value) : (int?)null;

            int? seriesHcap = null;
            if (team != null && team.HandicappedDivisionId.GetValueOrDefault() != 0)
            {
                seriesHcap = trnEvent != null && trnEvent.HandicapMethod == HandicapMethods.IndividualMethod.Code
                    ? bowlerRecords.Sum(x => x.SeriesHcap.GetValueOrDefault())
                    : team.Handicap.GetValueOrDefault();
            }
            totalRecord.SeriesHcap = seriesHcap;
            totalRecord.HcapScore = seriesHcap.HasValue ? totalRecord.SeriesScore.GetValueOrDefault() + seriesHcap : null;

            totalRecord.SetChangedStatusOverride(false);
        }

        private static void SetGameScores(BaseRecord record, List<short?> games)
        {
            Func<int, short?> game = i => i < games.Count ? games[i] : null;

            if (record is RecordTwo two)
            {
                two.GameOne = game(0);
                two.GameTwo = game(1);
            }
            else if (record is RecordThree three)
            {
                three.GameOne = game(0);
                three.GameTwo = game(1);
                three.GameThree = game(2);
            }
            else if (record is RecordFour four)
            {
                four.GameOne = game(0);
                four.GameTwo = game(1);
                four.GameThree = game(2);
                four.GameFour = game(3);
            }
            else if (record is RecordFive five)
            {
                five.GameOne = game(0);
                five.GameTwo = game(1);
                five.GameThree = game(2);
                five.GameFour = game(3);
                five.GameFive = game(4);
            }
            else if (record is RecordSix six)
            {
                six.GameOne = game(0);
                six.GameTwo = game(1);
                six.GameThree = game(2);
                six.GameFour = game(3);
                six.GameFive = game(4);
                six.GameSix = game(5);
            }
        }
    }
}
