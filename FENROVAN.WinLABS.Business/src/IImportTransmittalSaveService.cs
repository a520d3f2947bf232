/*
 * Declares saving one imported entity with its int line number and a log-file timestamp format,
 * returning a SaveResponse, plus settable memberships and averages flags.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportTransmittalSaveService
    {
        bool MembershipsFlag { get; set; }
        bool AveragesFlag { get; set; }
        SaveResponse SaveEntity(EntityBase entity, int lineNumber, string logFileTimestampFormat);
    }
}
