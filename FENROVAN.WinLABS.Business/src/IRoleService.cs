/*
 * Contract for listing a person's roles, checking whether a role can be deleted, moving roles
 * between people, and testing a role against a bowling year.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Business
{
    public interface IRoleService
    {
        /// <summary>
        /// By default formatting is off and only current or inactive leagues are included.
        /// </summary>
        List<Role> GetByPersonId(long personId, bool includeFormating = false, bool onlyCurrentOrInactiveLeagues = true);
        ValidationResponse ValidateDeletion(Role role);
        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);
        /// <summary>
        /// bowlingYear is a nullable short, so callers may pass null.
        /// </summary>
        bool IsEffectiveRole(IRole role, short? bowlingYear);
    }
}
