/*
 * Contract that builds officer roles of three kinds. League and tournament roles come from an
 * OBSession and an OBOfficer, and the league role also takes a center. Association roles come from
 * a local association and its official.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business
{
    public interface IRoleOfficerFactoryService
    {
        LeagueOfficerRole CreateLeagueOfficerRole(OBSession session, OBOfficer obOfficer, Center center);
        TournamentOfficerRole CreateTournamentOfficerRole(OBSession obSession, OBOfficer obOfficer);
        AssociationOfficerRole CreateAssociationOfficerRole(LocalAssociation localAssociation, LocalAssociationOfficial localAssociationOfficial);
    }
}
