/*
 * Supplies fixed lists of association officer roles and looks up a single role by its code.
 * GetSortedValidRoles defines the full ordered list of 16 roles. GetOfficersRoles starts from that
 * list and removes the director and youth director roles. GetRequiredRoles returns a separate
 * fixed subset of four. Every list method builds a new list on each call, so a caller can change
 * its copy without affecting later calls.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class AssociationOfficialRolesService : BaseService, IAssociationOfficialRolesService
    {
        public AssociationOfficialRolesService(IConfiguration config)
            : base(config)
        {
        }

        /// <summary>
        /// Returns null for a null or empty code and for a code that matches no role. Otherwise it
        /// returns the first role from Choice.GetAll whose Code is equal by plain string
        /// comparison, so case must match.
        /// </summary>
        public AssociationOfficers GetRole(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;

            var matchingOfficer = Choice.GetAll<AssociationOfficers>();

            foreach(var choice in matchingOfficer)
            {
                if(choice.Code == code)
                {
                    return choice;
                }
            }

            return null;
        }

        /// <summary>
        /// The order written here is the order callers receive. Because this returns a fresh list,
        /// GetOfficersRoles can remove items from it safely.
        /// </summary>
        public List<AssociationOfficers> GetSortedValidRoles()
        {
            return new List<AssociationOfficers>
            {
                AssociationOfficers.President,
                AssociationOfficers.VicePresident,
                AssociationOfficers.AssociationManager,
                AssociationOfficers.SeargentAtArms,
                AssociationOfficers.Director,
                AssociationOfficers.YouthDirector,
                AssociationOfficers.Delegate,
                AssociationOfficers.AlternateDelegate,
                AssociationOfficers.RegisteredVolunteerSupervisor,
                AssociationOfficers.YouthLeadersPresident,
                AssociationOfficers.YouthLeadersVicePresident,
                AssociationOfficers.YouthLeadersManager,
                AssociationOfficers.YouthLeadersAdultAdvisor,
                AssociationOfficers.YouthLeadersMember,
                AssociationOfficers.YouthCommitteeChair,
                AssociationOfficers.YouthCommitteeMember,
            };
        }

        public List<AssociationOfficers> GetOfficersRoles()
        {
            var roles = GetSortedValidRoles();

            var directors = GetDirectorRoles();

            roles.RemoveAll(o => directors.Any(d=> d.Code == AssociationOfficers.Delegate.Code));
            // Drops every role whose code equals a director role's code; with the list below that
            // removes the Director entry.
            roles.RemoveAll(o => directors.Any(d=> d.Code == o.Code));

            var youthDirectors = GetYouthDirectorRoles();

            // RemoveAll keeps the relative order of the remaining roles, so the result stays in
            // the sorted order from GetSortedValidRoles.
            roles.RemoveAll(o => youthDirectors.Any(d=> d.Code == o.Code));

            return roles;
        }

        /// <summary>
        /// Single-item list used as a removal set by GetOfficersRoles.
        /// </summary>
        public List<AssociationOfficers> GetDirectorRoles()
        {
            return new List<AssociationOfficers>
            {
                AssociationOfficers.Director,
            };
        }

        public List<AssociationOfficers> GetYouthDirectorRoles()
        {
            return new List<AssociationOfficers>
            {
                AssociationOfficers.YouthDirector,
            };
        }

        public List<AssociationOfficers> GetRequiredRoles()
        {
            return new List<AssociationOfficers>
            {
                AssociationOfficers.President,
                AssociationOfficers.VicePresident,
                AssociationOfficers.AssociationManager,
                AssociationOfficers.Director,
            };
        }
    }

}
