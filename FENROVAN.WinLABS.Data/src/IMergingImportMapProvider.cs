/*
 * Handles MergingImportMap records with a count, a lookup by id together with an entity type
 * number, and a save that takes three long ids and returns a long.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface IMergingImportMapProvider : IProvider<MergingImportMap>, IGetProvider<MergingImportMap>, ISaveProvider<MergingImportMap>, IDeleteProvider<MergingImportMap>
    {

        int GetCount();

        MergingImportMap GetByIdAndEntityType(long id, int entityTypeNumber);

        long MergingImportMap_MembershipProduct_Save(long id, long importObjectId, long systemOfRecordId);
    }
}
