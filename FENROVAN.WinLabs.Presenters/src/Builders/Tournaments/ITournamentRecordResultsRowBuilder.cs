/*
 * Declares row-level work for the record-results screen. It gets records for a view model, reads
 * RecordResultRow lists for an event squad or for one recap sheet group, and converts or totals
 * BaseRecord lists.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentRecordResultsRowBuilder
    {
        /// <summary>
        /// Returns object, so callers must cast the result to the type they expect.
        /// </summary>
        object GetRecords(TournamentRecordResultsViewModel viewModel);
        List<RecordResultRow> GetRecordResultRows(EventSquad selectedEventSquad);
        List<BaseRecord> UpdateBaseRecordForTotal(List<BaseRecord> baseRecords);
        List<RecordResultRow> GetRecordResultRowsForOneRecapSheetGroup(BaseRecord record, TournamentRecordResultsViewModel viewModel);
        List<BaseRecord> ConvertRecordResultsRowsToBaseRecords(List<RecordResultRow> recordResultRows, int gamePerSeries);
    }
}
