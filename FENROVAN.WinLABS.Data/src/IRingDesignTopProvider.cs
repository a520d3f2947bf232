/*
 * Gives RingDesignTop records the generic get, save and delete provider operations and adds a
 * count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface IRingDesignTopProvider : IProvider<RingDesignTop>, IGetProvider<RingDesignTop>, ISaveProvider<RingDesignTop>, IDeleteProvider<RingDesignTop>
    {

        int GetCount();
    }
}
