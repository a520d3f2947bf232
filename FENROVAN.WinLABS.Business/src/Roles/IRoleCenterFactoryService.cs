/*
 * Contract that builds a CenterContactRole from a person id, a managed center and a CenterRoles
 * value.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.Roles
{
    public interface IRoleCenterFactoryService
    {
        CenterContactRole CreateCenterContactRole(long personId, Center managedCenter, CenterRoles roleType);
    }
}
