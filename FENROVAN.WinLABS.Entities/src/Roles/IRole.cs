/*
 * Describes one role a person holds in an organization. Ids, names, organization type, role name
 * and code, the current flag and optional start and end dates are settable. Full names, NationalId
 * and the Is... role checks are read-only.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Data
{
    public interface IRole
    {
    long Id { get; set; }
    long PersonId { get; set; }
    string FirstName { get; set; }
    string LastName { get; set; }
    /// <summary>
    /// The national id is held as a short prefix and an int suffix, and NationalId below exposes it
    /// as one read-only string.
    /// </summary>
    short NationalIdPrefix { get; set; }
    int NationalIdSuffix { get; set; }
    long OrganizationId { get; set; }
    string OrganizationName { get; set; }
    string OrganizationTypeCode { get; set; }
    string OrganizationTypeName { get; set; }
    string RoleName { get; set; }
    string RoleCode { get; set; }
    bool IsCurrent { get; set; }
    DateTime? StartingDate { get; set; }
    DateTime? EndingDate { get; set; }
    string FullName { get; }
    string FullNameLastFirst { get; }
    string NationalId { get; }
    bool IsALeagueOfficer { get; }
    bool IsATournamentOfficer { get; }
    bool IsAnAssociationOfficer { get; }
    bool IsACenterOwnerManager { get; }
    bool IsABowler { get; }
    }
}
