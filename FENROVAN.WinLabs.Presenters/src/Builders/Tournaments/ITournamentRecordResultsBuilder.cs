/*
 * Declares the operations a record-results screen relies on. They build and reselect its view
 * model, create team, participant and game-score entities from a selected BaseRecord, update
 * verification and lane values, and convert between RecordResultRow lists and BaseRecord lists.
 * Several members take the current TournamentRecordResultsViewModel together with a BaseRecord.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentRecordResultsBuilder
    {
        /// <summary>
        /// Each id defaults to null, so a caller can ask for the view model with no session, event
        /// or squad chosen.
        /// </summary>
        TournamentRecordResultsViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? selectedSquadId = null);
        TournamentRecordResultsViewModel SelectEventAndSquad(TournamentRecordResultsViewModel viewModel);

        TrnTeamParticipant CreateTeamParticipant(BaseRecord selectedRow);
        TrnTeam CreateTeam(BaseRecord selectedRow);
        /// <summary>
        /// Needs both the view model and the selected row, unlike CreateTeam and
        /// CreateTeamParticipant, which take the row alone.
        /// </summary>
        List<TrnIndividualGameScore> CreateGameScores(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow);

        ChangeEnteringAvgResult ChangeEnteringAvg(TournamentRecordResultsViewModel viewModel, BaseRecord record);

        void UpdateAverageVerified(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow);
        void UpdateMemberVerified(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow);
        void UpdateStartingLane(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow);
        int GetGamePerSeriesByEventId(long selectedEventId);
        List<BaseRecord> UpdateBaseRecordForTotal(List<BaseRecord> baseRecords);

        List<RecordResultRow> GetRecordResultRowsForOneRecapSheetGroup(BaseRecord record, TournamentRecordResultsViewModel viewModel);

        /// <summary>
        /// The caller supplies gamePerSeries; GetGamePerSeriesByEventId above returns such a count
        /// from an event id.
        /// </summary>
        List<BaseRecord> ConvertRecordResultsRowsToBaseRecords(List<RecordResultRow> recordResultRows, int gamePerSeries);
    }
}
