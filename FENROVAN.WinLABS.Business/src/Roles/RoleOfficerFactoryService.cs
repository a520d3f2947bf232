using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.Roles
{
    public class RoleOfficerFactoryService : RoleObsessionFactoryServiceBase, IRoleOfficerFactoryService
    {
        /// <summary>
        /// The officer's office in the league; the name is the office's name (the officer's own
        /// role name when the code is not a league office), with " - Prior" once the schedule has
        /// passed.
        /// </summary>
        public LeagueOfficerRole CreateLeagueOfficerRole(OBSession session, OBOfficer obOfficer, Center center)
        {
            var role = new LeagueOfficerRole(session, obOfficer, center)
            {
                Id = obOfficer.Id,
                PersonId = obOfficer.PersonId,
                OrganizationId = session.Id,
                OrganizationName = session.Name,
                RoleCode = obOfficer.Role,
                StartingDate = session.ScheduleBegins,
                EndingDate = session.ScheduleEnds,
            };
            var office = Choice.Get<LeagueOfficers>(obOfficer.Role);
            var officeName = office != null ? office.Name : obOfficer.RoleName;
            role.RoleName = string.Format("{0}{1}", officeName, GetPriorString(GetIsPrior(session)));
            return role;
        }

        /// <summary>
        /// Code and name are fixed by the role type; only the tournament and its dates are set.
        /// </summary>
        public TournamentOfficerRole CreateTournamentOfficerRole(OBSession obSession, OBOfficer obOfficer)
        {
            return new TournamentOfficerRole(obSession, obOfficer)
            {
                Id = obOfficer.Id,
                PersonId = obOfficer.PersonId,
                OrganizationId = obSession.Id,
                OrganizationName = obSession.Name,
                StartingDate = obSession.ScheduleBegins,
                EndingDate = obSession.ScheduleEnds,
            };
        }

        /// <summary>
        /// The official's office in the local association, dated by its good-from and
        /// good-through dates; " - Prior" is added once the office has lapsed.
        /// </summary>
        public AssociationOfficerRole CreateAssociationOfficerRole(LocalAssociation localAssociation, LocalAssociationOfficial localAssociationOfficial)
        {
            var role = new AssociationOfficerRole(localAssociationOfficial)
            {
                Id = localAssociationOfficial.Id,
                PersonId = localAssociationOfficial.PersonId,
                OrganizationId = localAssociation.Id,
                OrganizationName = localAssociation.AssociationName,
                RoleCode = localAssociationOfficial.Role,
                StartingDate = localAssociationOfficial.GoodFromDate,
                EndingDate = localAssociationOfficial.GoodThroughDate,
            };
            var office = Choice.Get<AssociationOfficers>(localAssociationOfficial.Role);
            var officeName = office != null ? office.Name : localAssociationOfficial.Role;
            role.RoleName = string.Format("{0}{1}", officeName, GetPriorString(!role.IsCurrent));
            return role;
        }
    }
}
