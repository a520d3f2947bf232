/*
 * Exposes the current ILastSelection through a read-only property.
 */
using System.Data.SqlClient;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface ILastSelectionService
    {
        ILastSelection LastSelection { get; }
    }
}
