/*
 * Extends IDataChangeService for TrnIndividualPrize with lookups by check, division, team
 * participant, person or session, a fetch by prize id and a delete by division.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnIndividualPrizeService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnIndividualPrize>
    {
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckIds(IEnumerable<long> TrnCheckIds);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckId(long id);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionIds(IEnumerable<long> TrnDivisionIds);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionId(long id);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantIds(IEnumerable<long> TrnTeamParticipantIds);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantId(long id);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByPersonIds(IEnumerable<long> PersonIds);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByPersonId(long id);
        /// <summary>
        /// Unlike the other lookups, this one takes a nullable session id, so a null id can be
        /// passed and the implementation decides what comes back for it.
        /// </summary>
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesBySessionId(long? id);
        FENROVAN.WinLABS.Entities.TrnIndividualPrize GetIndividualPrizesByID(long TrnIndividualPrizeId);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantID(long TeamParticipantId);
        List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> GetTrnIndividualPrizesByDivisionId(long DivisionId);
        /// <summary>
        /// DeleteByDivisionId returns a DeleteResponse, like the division-prize delete on
        /// ITrnDivisionPrizeService.
        /// </summary>
        DeleteResponse DeleteByDivisionId(long id);
    }
}
