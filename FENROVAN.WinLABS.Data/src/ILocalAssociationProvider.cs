/*
 * Exposes LocalAssociation records through the generic get, save and delete provider interfaces
 * and adds a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface ILocalAssociationProvider : IProvider<LocalAssociation>, IGetProvider<LocalAssociation>, ISaveProvider<LocalAssociation>, IDeleteProvider<LocalAssociation>
    {

        int GetCount();
    }
}
