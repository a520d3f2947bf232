/*
 * Contract for origin checks on a DatabaseEntity. IsV3Origen also accepts a bare id.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface IYouthDataChecker
    {
        bool IsV3Origen(DatabaseEntity entity);
        bool IsV3Origen(long id);
        bool IsImportedFromYouthOnline(DatabaseEntity entity);
    }
}
