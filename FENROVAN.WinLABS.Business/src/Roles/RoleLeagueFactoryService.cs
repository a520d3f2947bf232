using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.Roles
{
    public class RoleLeagueFactoryService : RoleObsessionFactoryServiceBase, IRoleLeagueFactoryService
    {
        /// <summary>
        /// The role is the participant's place in the league; its dates are the league's schedule
        /// and its name is the active or inactive bowler name, with " - Prior" once the schedule
        /// has passed.
        /// </summary>
        public LeagueBowlerRole CreateLeagueRole(League league, OBParticipant participant, Center center)
        {
            var role = new LeagueBowlerRole(league, participant, center)
            {
                Id = participant.Id,
                PersonId = participant.PersonId,
                OrganizationId = league.Id,
                OrganizationName = league.Name,
                StartingDate = league.ScheduleBegins,
                EndingDate = league.ScheduleEnds,
            };
            var bowlerRole = participant.Active ? BowlerRoles.ActiveBowler : BowlerRoles.InActiveBowler;
            role.RoleName = string.Format("{0}{1}", bowlerRole.Name, GetPriorString(GetIsPrior(league)));
            return role;
        }
    }
}
