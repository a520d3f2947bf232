/*
 * Returns the Role list for a person id, and a separate bowler role list keyed by the same person
 * id.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Data
{
    public interface IRoleProvider
    {
        List<Role> GetByPersonId(long personId);
        List<Role> GetBowlerRoleByPersonId(long personId);
    }
}
