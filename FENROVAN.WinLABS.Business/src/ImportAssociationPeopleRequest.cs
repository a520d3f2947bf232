/*
 * Carries the settings for an import of association people: an optional tournament id, a
 * cancellation flag and the path of the data file.
 */
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportAssociationPeopleRequest
    {
        public long? TournamentId { get; set; }
        public bool Cancelled { get; set; }
        public string ImportAssociationPeopleDataFilePath { get; set; }
    }
}
