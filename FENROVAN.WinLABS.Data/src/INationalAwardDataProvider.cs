/*
 * Gives NationalAwardData records the generic get, save and delete provider operations, lookups by
 * a collection of award ids or a single award id, and a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface INationalAwardDataProvider : IProvider<NationalAwardData>, IGetProvider<NationalAwardData>, ISaveProvider<NationalAwardData>, IDeleteProvider<NationalAwardData>
    {

        List<NationalAwardData> GetNationalAwardDatasByAwardIds(IEnumerable<long> awardIds);

        List<NationalAwardData> GetNationalAwardDatasByAwardId(long id);

        int GetCount();
    }
}
