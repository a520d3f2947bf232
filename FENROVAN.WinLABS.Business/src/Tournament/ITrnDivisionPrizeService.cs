/*
 * Extends IDataChangeService for TrnDivisionPrize with lookups by one or many division ids, a
 * fetch by prize id, a bulk delete by division and prize assignment for a division.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnDivisionPrizeService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnDivisionPrize>
    {
        List<FENROVAN.WinLABS.Entities.TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionIds(IEnumerable<long> TrnDivisionIds);
        List<FENROVAN.WinLABS.Entities.TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionId(long id);
        List<FENROVAN.WinLABS.Entities.TrnDivisionPrize> GetTrnDivisionPrizesByDivisionId(long divisionId);
        /// <summary>
        /// The delete returns a DeleteResponse that the caller can inspect, while AssignPrizes
        /// below returns only a bool.
        /// </summary>
        DeleteResponse DeleteTrnDivisionPrizesByDivisionId(long divisionId);
        FENROVAN.WinLABS.Entities.TrnDivisionPrize GetTrnDivisionPrizeByID(long DivisionPrizeId);
        bool AssignPrizes(long divisionId);
    }
}
