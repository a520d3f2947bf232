/*
 * Builds a center contact role from a person, the managed center and a role type.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.Roles
{
    public class RoleCenterFactoryService : RoleObsessionFactoryServiceBase, IRoleCenterFactoryService
    {
        public CenterContactRole CreateCenterContactRole(long personId, Center managedCenter, CenterRoles roleType)
        {
            // Both Id and OrganizationId take the center's id, so the role is keyed by center
            // rather than by person.
            var role = new CenterContactRole(managedCenter)
            {
                Id = managedCenter.Id,
                PersonId = personId,
                OrganizationId = managedCenter.Id,
                OrganizationName = managedCenter.Name,
                RoleCode = roleType.Code,
            };
            // RoleName is set after construction because it reads role.IsCurrent; a role that is
            // not current gets, for example, "Manager - Prior".
            role.RoleName = string.Format("{0}{1}", roleType.Name, GetPriorString(!role.IsCurrent));
            return role;
        }
    }
}
