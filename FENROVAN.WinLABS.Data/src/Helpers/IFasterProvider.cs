/*
 * Contract for any type that can hand out an ADO.NET DbConnection on request.
 */
using System.Data.Common;

namespace FENROVAN.WinLABS.Data.Helpers
{

    public interface IFasterProvider
    {

        DbConnection GetConnection();
    }
}
