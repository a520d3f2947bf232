/*
 * Declares builders that each take a list of one entity type and return a StringBuilder. The types
 * are OBSession, OBOfficer, TrnEvent, TrnDivision, TrnDivisionPrize and Achievement.
 */
using System.Collections.Generic;
using System.Text;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IBuildUpService
    {
        StringBuilder BuildUpOBSessions(List<OBSession> OBSessions);
        StringBuilder BuildUpOBOfficers(List<OBOfficer> OBOfficers);

        StringBuilder BuildUpTrnEvents(List<TrnEvent> trnEvents);
        StringBuilder BuildUpTrnDivisions(List<TrnDivision> trnDivisions);
        StringBuilder BuildUpTrnDivisionPrizes(List<TrnDivisionPrize> trnDivisionPrizes);
        StringBuilder BuildUpAchievements(List<Achievement> achievements);
    }
}
