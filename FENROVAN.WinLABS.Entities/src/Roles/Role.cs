/*
 * Base record for a person's role in an organization: names, national id parts, organization and
 * dates. Subclasses override the organization type, role code, name and currency members so they
 * are computed from wrapped objects. On a plain Role, these keep whatever values were assigned.
 * The Is… properties classify the role by comparing OrganizationTypeCode and RoleCode with codes
 * from the shared lookup types. Both values must match, so the same role code can mean different
 * things under different organization types.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Entities.Roles
{
    public class Role : DatabaseEntity, IRole
    {
        /// <summary>
        /// Suffix the tournament role subclasses add to RoleName when the role is not current, as
        /// in "Tournament Director - Prior".
        /// </summary>
        internal const string PriorRecord = " - Prior";
        public override long Id { get; set; }
        public long PersonId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public short NationalIdPrefix { get; set; }
        public int NationalIdSuffix { get; set; }
        public long OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        /// <summary>
        /// Virtual so subclasses can replace the stored value with a computed one. When an override
        /// has only a getter, a value assigned through the inherited setter is never returned.
        /// </summary>
        public virtual string OrganizationTypeCode { get; set; }
        public virtual string OrganizationTypeName { get; set; }
        public virtual string RoleName { get; set; }
        public virtual string RoleCode { get; set; }
        public virtual bool IsCurrent { get; set; }
        public DateTime? StartingDate { get; set; }
        public DateTime? EndingDate { get; set; }


        /// <summary>
        /// string.Format turns null parts into empty text, so a missing last name gives "John "
        /// with a trailing space.
        /// </summary>
        public string FullName
        {
            get { return string.Format("{0} {1}", FirstName, LastName); }
        }

        /// <summary>
        /// No space after the comma, so "Smith" and "John" give "Smith,John".
        /// </summary>
        public string FullNameLastFirst
        {
            get { return string.Format("{0},{1}", LastName, FirstName); }
        }

        /// <summary>
        /// Plain ToString with no padding, so prefix 12 and suffix 3456 give "12-3456" and an unset
        /// record gives "0-0".
        /// </summary>
        public string NationalId
        {
            get
            {
                var prefix = NationalIdPrefix.ToString();
                var suffix = NationalIdSuffix.ToString();
                return (prefix + "-" + suffix);
            }
        }

        /// <summary>
        /// True only when the organization type is League and RoleCode equals one of the listed
        /// LeagueOfficers codes, compared as exact, case-sensitive strings. The list is built anew
        /// on every read. TournamentDirector is in the list, but TournamentOfficerRole uses the
        /// Tournament type, so it gives false here.
        /// </summary>
        public bool IsALeagueOfficer
        {
            get
            {
                var result = false;
                if (OrganizationTypeCode == RoleOrganizationType.League.Code)
                {
                    List<LeagueOfficers> leagueOfficerCode = new List<LeagueOfficers>()
                                                                 {
                                                                     LeagueOfficers.President,
                                                                     LeagueOfficers.VicePresident,
                                                                     LeagueOfficers.Secretary,
                                                                     LeagueOfficers.Treasurer,
                                                                     LeagueOfficers.Delegate,
                                                                     LeagueOfficers.LeagueManager,
                                                                     LeagueOfficers.YouthSupervisor,
                                                                     LeagueOfficers.YouthRepresentativeAdult,
                                                                     LeagueOfficers.YouthRepresentativeYouth,
                                                                     LeagueOfficers.YouthOfficial,
                                                                     LeagueOfficers.Coach,
                                                                     LeagueOfficers.TournamentDirector
                                                                 };
                    if (leagueOfficerCode.Any(x => x.Code == RoleCode))
                        return true;
                }
                return result;
            }
        }

        /// <summary>
        /// True only for the Tournament type together with the LeagueOfficers TournamentDirector
        /// code, which is exactly what TournamentOfficerRole always returns.
        /// </summary>
        public bool IsATournamentOfficer
        {
            get
            {
                var result = false;
                if (OrganizationTypeCode == RoleOrganizationType.Tournament.Code)
                {
                    if (RoleCode == LeagueOfficers.TournamentDirector.Code)
                        result = true;
                }
                return result;
            }
        }

        /// <summary>
        /// Needs the LocalAssociation type and a RoleCode matching one of the listed
        /// AssociationOfficers codes. AssociationOfficerRole fixes the type but not the code, so
        /// the result depends on the RoleCode assigned to it.
        /// </summary>
        public bool IsAnAssociationOfficer
        {
            get
            {
                var result = false;
                if (OrganizationTypeCode == RoleOrganizationType.LocalAssociation.Code)
                {
                    List<AssociationOfficers> associationOfficersCode = new List<AssociationOfficers>()
                                                                        {
                                                                            AssociationOfficers.President,
                                                                            AssociationOfficers.LeadInspector,
                                                                            AssociationOfficers.AlternateInspector,
                                                                            AssociationOfficers.InspecorCoordinator,
                                                                            AssociationOfficers.RegisteredVolunteerSupervisor,
                                                                            AssociationOfficers.YouthLeadersPresident,
                                                                            AssociationOfficers.YouthLeadersVicePresident,
                                                                            AssociationOfficers.YouthLeadersManager,
                                                                            AssociationOfficers.YouthLeadersDirector,
                                                                            AssociationOfficers.YouthLeadersAdultAdvisor,
                                                                            AssociationOfficers.YouthLeadersMember,
                                                                            AssociationOfficers.YouthCommitteeChair,
                                                                            AssociationOfficers.YouthCommitteeMember,
                                                                            AssociationOfficers.VicePresident,
                                                                            AssociationOfficers.Secretary,
                                                                            AssociationOfficers.Treasurer,
                                                                            AssociationOfficers.Delegate,
                                                                            AssociationOfficers.Director,
                                                                            AssociationOfficers.YouthDirector,
                                                                            AssociationOfficers.ExecutiveDirector,
                                                                            AssociationOfficers.AssociateDirector,
                                                                            AssociationOfficers.AssistantSecretary,
                                                                            AssociationOfficers.AssociationManager,
                                                                            AssociationOfficers.AssistantTreasurer,
                                                                            AssociationOfficers.AwardsCoordinator,
                                                                            AssociationOfficers.Agent,
                                                                            AssociationOfficers.SeargentAtArms,
                                                                            AssociationOfficers.LifeMember,
                                                                            AssociationOfficers.PastPresidentLifeMember,
                                                                            AssociationOfficers.DirectorAtLarge,
                                                                            AssociationOfficers.ExecutiveVicePresident,
                                                                            AssociationOfficers.HonoraryMember,
                                                                            AssociationOfficers.AssistantExecutiveDirector,
                                                                            AssociationOfficers.MemberEmerita,
                                                                            AssociationOfficers.AlternateDelegate,
                                                                            AssociationOfficers.TournamentDirector,
                                                                            AssociationOfficers.YouthLeaderPresident,
                                                                            AssociationOfficers.YouthLeaderSecretary
                                                                         };
                    if (associationOfficersCode.Any(x => x.Code == RoleCode)) return true;
                }
                return result;
            }
        }

        /// <summary>
        /// Only the owner and manager codes under the Center type qualify. Any other center role
        /// code gives false.
        /// </summary>
        public bool IsACenterOwnerManager
        {
            get
            {
                var result = false;
                if (RoleOrganizationType.Center.Code == OrganizationTypeCode)
                {
                    if (RoleCode == CenterRoles.CenterOwner.Code) return true;
                    if (RoleCode == CenterRoles.CenterManager.Code) return true;
                }
                return result;
            }
        }

        /// <summary>
        /// Tournament roles count when they hold the confirmed or unconfirmed bowler code, and
        /// league roles when they hold the active or inactive bowler code. TournamentBowlerRole and
        /// LeagueBowlerRole therefore always give true, while TournamentEntryContactRole gives
        /// false.
        /// </summary>
        public bool IsABowler
        {
            get
            {
                var result = false;
                if (RoleOrganizationType.Tournament.Code == OrganizationTypeCode)
                {
                    if (RoleCode == TournamentRoles.TournamentConfirmedBowler.Code) return true;
                    if (RoleCode == TournamentRoles.TournamentUnConfirmedBowler.Code) return true;
                }
                if (RoleOrganizationType.League.Code == OrganizationTypeCode)
                {
                    if (RoleCode == BowlerRoles.ActiveBowler.Code) return true;
                    if (RoleCode == BowlerRoles.InActiveBowler.Code) return true;
                }
                return result;
            }
        }
    }
}
