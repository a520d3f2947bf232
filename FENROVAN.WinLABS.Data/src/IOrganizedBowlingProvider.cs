/*
 * Exposes OrganizedBowling records through the generic get, save and delete provider interfaces
 * and adds a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface IOrganizedBowlingProvider : IProvider<OrganizedBowling>, IGetProvider<OrganizedBowling>, ISaveProvider<OrganizedBowling>, IDeleteProvider<OrganizedBowling>
    {

        int GetCount();
    }
}
