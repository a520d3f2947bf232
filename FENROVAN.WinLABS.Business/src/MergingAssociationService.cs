/*
 * Plain data holders: a request with an optional tournament id, a data file path and a cancelled
 * flag, and a result with three counts.
 */
namespace FENROVAN.WinLABS.Business
{
    public class ImportMergingAssociationRequest
    {

        public long? TournamentId { get; set; }

        public bool Cancelled { get; set; }

        public string MergingAssociationDataFilePath { get; set; }
    }

    public class MergeImportResult
    {

        public int SuccessCount { get; set; }

        public int NotSavedCount { get; set; }

        public int ErrorCount { get; set; }

    }
}
