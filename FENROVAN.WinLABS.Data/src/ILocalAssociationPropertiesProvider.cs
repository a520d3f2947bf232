/*
 * Reads a LocalAssociationProperties entity by id and saves one, with Save returning a long.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ILocalAssociationPropertiesProvider
    {
        LocalAssociationProperties Get(long id);
        long Save(LocalAssociationProperties props);

    }
}
