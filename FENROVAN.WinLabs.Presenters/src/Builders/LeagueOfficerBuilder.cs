/*
 * Builds the league officer form for a session. It asks the officer service which roles the
 * league's managed, youth and mix settings allow, loads the session's stored officers, and turns
 * both into view models. Each officer row is flagged by whether its role is still allowed, and the
 * rows are ordered by role code. CreateOfficer and UpdateOfficer produce or refresh single rows
 * through UpdateOfficerViewModel, so new and edited rows are filled the same way as loaded ones.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class LeagueOfficerBuilder : ILeagueOfficerBuilder
    {
        private readonly ILeagueOfficerService _officerService;

        public LeagueOfficerBuilder(ILeagueOfficerService officerService)
        {
            _officerService = officerService;
        }

        /// <summary>
        /// This methods gets the view model with all the officer view model data
        /// </summary>
        public LeagueOfficerFormViewModel GetViewModel(long sessionId, bool isManaged, bool isYouth, LeagueMixTypes leagueType)
        {
            // Required roles come before optional ones in this list. The same list feeds both the
            // role dropdown and the per-officer validity check.
            var roles = GetLeagueOfficerRoles(isManaged, isYouth, leagueType);
            var officers = GetOfficers(sessionId);

            var viewModel = new LeagueOfficerFormViewModel();
            
            // Youth leagues get a read-only form. For any other league IsReadOnly is not set here.
            if (isYouth)
            {
                viewModel.IsReadOnly = true;
            }

            viewModel.LeagueId = sessionId;
            // The flag is the inverse of isManaged, so it is true only for leagues that are not
            // managed.
            viewModel.CanTreasurerAndSecretaryBeSame = !isManaged;
            viewModel.Roles = GetAvailableRoles(roles);
            // First would throw on an empty list. With no roles, SelectedRole is left unset.
            if (viewModel.Roles.Count > 0)
            {
                // The default selection is the first required role if there is one, because
                // required roles are added first.
                viewModel.SelectedRole = viewModel.Roles.First().Code;
            }
            viewModel.Officers = GetOfficerViewModels(officers, roles);
            viewModel.IsTreasurerAndSecretary = IsTreasurerAndSecretaryTheSame(officers);

            return viewModel;
        }

        /// <summary>
        /// Builds a new row from a person. The service fills the remaining fields before the role
        /// code is set, so the chosen role is the one that ends up in the row.
        /// </summary>
        public LeagueOfficerViewModel CreateOfficer(Person person, LeagueOfficers leagueOfficerType)
        {
            var officer = new OBOfficer { PersonId = person.Id };
            _officerService.FillNonOfficerFields(person, officer);
            officer.Role = leagueOfficerType.Code;
            return CreateLeagueOfficerViewModel(officer, leagueOfficerType);
        }

        /// <summary>
        /// Copies another officer's person data into a fresh OBOfficer with a new role. The source
        /// officer is not changed by this method.
        /// </summary>
        public LeagueOfficerViewModel CreateOfficer(OBOfficer officerToCopyFrom, LeagueOfficers leagueOfficerType)
        {
            var officer = new OBOfficer { PersonId = officerToCopyFrom.PersonId };
            _officerService.FillNonOfficerFields(officerToCopyFrom, officer);
            officer.Role = leagueOfficerType.Code;
            return CreateLeagueOfficerViewModel(officer, leagueOfficerType);
        }

        /// <summary>
        /// Returns true as soon as one PersonId holds both the Treasurer and Secretary codes. An
        /// empty list returns false. For example, [{P1, Secretary}, {P1, Treasurer}] returns true
        /// on the first item, while [{P1, Treasurer}, {P2, Secretary}] returns false.
        /// </summary>
        public bool IsTreasurerAndSecretaryTheSame(List<OBOfficer> officers)
        {
            foreach (var obOfficer in officers)
            {
                var t = Choice.Get<LeagueOfficers>(obOfficer.Role);
                if (t == LeagueOfficers.Treasurer)
                {
                    var secretary = officers.FirstOrDefault(x => (x.PersonId == obOfficer.PersonId && x.Role == LeagueOfficers.Secretary.Code));
                    if (secretary != null)
                    {
                        return true;
                    }
                }
                else if (t == LeagueOfficers.Secretary)
                {
                    var treasurer = officers.FirstOrDefault(x => (x.PersonId == obOfficer.PersonId && x.Role == LeagueOfficers.Treasurer.Code));
                    if (treasurer != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void Sort(List<LeagueOfficerViewModel> list)
        {
            // Sorts in place by ordinal comparison of role codes, not display names. List.Sort is
            // unstable, so officers that share a role may come out in any order.
            list.Sort((x, y) => String.CompareOrdinal(x.Officer.Role, y.Officer.Role));
        }

        public void UpdateOfficer(LeagueOfficerViewModel officer, Person person)
        {
            // If no entity is found, the view model is left unchanged.
            var entity = _officerService.Get(officer.Id, true);

            if (entity != null)
            {
                // Only the name, national ID parts and address fields are copied. Nothing is saved
                // here.
                entity.FirstName = person.FirstName;
                entity.LastName = person.LastName;
                entity.NationalIDPrefix = person.NationalIDPrefix;
                entity.NationalIDSuffix = person.NationalIDSuffix;
                entity.Address1 = person.Address1;
                entity.City = person.City;
                entity.State = person.State;
                entity.Zip = person.Zip;

                var leagueOfficerType = Choice.Get<LeagueOfficers>(entity.Role);
                // Rebinds the row to the reloaded entity, so Officer and the displayed fields
                // reflect the new person data.
                UpdateOfficerViewModel(entity, leagueOfficerType, officer);
            }
        }

        private List<OBOfficer> GetOfficers(long leagueId)
        {
            var officers = _officerService.GetOBOfficersByOBSessionId(leagueId);
            return officers;
        }

        private List<LeagueOfficers> GetLeagueOfficerRoles(bool isManaged, bool isYouth, LeagueMixTypes leagueType)
        {
            var result = _officerService.GetOfficerRolesForLeague(isManaged, isYouth, leagueType);
            var roles = new List<LeagueOfficers>();
            roles.AddRange(result.RequiredRoles);
            roles.AddRange(result.OptionalRoles);
            return roles;
        }

        private List<LeagueOfficerViewModel> GetOfficerViewModels(List<OBOfficer> officers, List<LeagueOfficers> roles)
        {
            var list = new List<LeagueOfficerViewModel>();
            foreach (var officer in officers)
            {
                var leagueOfficerType = Choice.Get<LeagueOfficers>(officer.Role);

                var viewModel = CreateLeagueOfficerViewModel(officer, leagueOfficerType);
                // The role is valid only when it is among the league's current roles.
                viewModel.IsRoleValid = roles.Contains(leagueOfficerType);

                list.Add(viewModel);
            }

            // The final order is by role code, not by the order the service returned.
            Sort(list);
            return list;
        }

        private LeagueOfficerViewModel CreateLeagueOfficerViewModel(OBOfficer officer, LeagueOfficers leagueOfficerType)
        {
            var viewModel = new LeagueOfficerViewModel();
            UpdateOfficerViewModel(officer, leagueOfficerType, viewModel);
            return viewModel;
        }

        private static void UpdateOfficerViewModel(OBOfficer officer, LeagueOfficers leagueOfficerType, LeagueOfficerViewModel viewModel)
        {
            viewModel.Officer = officer;
            viewModel.FullName = officer.FullName;
            viewModel.NationalId = officer.NationalId;
            viewModel.ContactInfo = officer.ContactInfo;
            // When there is no officer type, RoleName keeps whatever value it had. On an existing
            // row that means the old name stays.
            if (leagueOfficerType != null)
            {
                viewModel.RoleName = leagueOfficerType.Name;
            }
        }

        private static List<SimpleLookup> GetAvailableRoles(List<LeagueOfficers> roles)
        {
            var list = new List<SimpleLookup>();
            foreach (var role in roles)
            {
                // The name is used for display and the code becomes the value that GetViewModel
                // uses as SelectedRole.
                list.Add(new SimpleLookup(role.Name, role.Code));
            }
            return list;
        }

    }
}
