/*
 * Carries a nullable tournament id, a cancelled flag and an import file path.
 */
namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TournamentDataRequest
    {
        public long? TournamentId { get; set; }
        public bool Cancelled { get; set; }
        public string ImportTournamentDataFilePath { get; set; }
    }
}
