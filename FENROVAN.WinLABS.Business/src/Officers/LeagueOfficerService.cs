/*
 * Manages OBOfficer records for leagues. It loads officers through the provider, overlays name, ID
 * and address fields from the matching Person records, flags officers for transmission, and checks
 * a league's officers against the roles its type requires and allows. Role sets come from
 * GetOfficerRolesForLeague, which branches on whether the mix type is among the youth mix types or
 * the general league types from ILeagueTypeService. GetContact uses the same split. The OBSession
 * and Person lookups pass their results through Fill, while GetByPersonAndSession and
 * GetBySessionId return provider rows as they are.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Business.Officers
{
    public class LeagueOfficerService : DataChangeService<OBOfficer>, ILeagueOfficerService
    {
        /// <summary>
        /// Typed provider kept so the officer-specific queries below can be called.
        /// </summary>
        private readonly IOBOfficerProvider _provider;
        /// <summary>
        /// Source of the Person records that Fill copies onto officers.
        /// </summary>
        private readonly IPersonService _personService;
        /// <summary>
        /// Supplies the youth and general mix type sets that drive role and contact selection.
        /// </summary>
        private readonly ILeagueTypeService _leagueTypeService;

        public LeagueOfficerService(IConfiguration config, ICacheService cacheService, ILeagueOfficerValidationService validationService,
            IOBOfficerProvider provider,
            IPersonService personService,
            IDeletedObjectService deletedObjectService,
            IXmitChangeService<OBOfficer> xmitChangeService,
            ILeagueTypeService leagueTypeService) : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = provider;
            _personService = personService;
            _leagueTypeService = leagueTypeService;
        }

        /// <summary>
        /// Bulk lookup across sessions. Each returned officer is passed through Fill.
        /// </summary>
        public List<OBOfficer> GetOBOfficersByOBSessionIds(IEnumerable<long> obSessionIds)
        {
            return Fill(_provider.GetOBOfficersByOBSessionIds(obSessionIds));
        }

        public List<OBOfficer> GetOBOfficersByOBSessionId(long id)
        {
            return Fill(_provider.GetOBOfficersByOBSessionId(id));
        }

        public List<OBOfficer> GetOBOfficersByPersonIds(IEnumerable<long> personIds)
        {
            return Fill(_provider.GetOBOfficersByPersonIds(personIds));
        }

        public List<OBOfficer> GetOBOfficersByPersonId(long id)
        {
            return Fill(_provider.GetOBOfficersByPersonId(id));
        }

        /// <summary>
        /// Unlike the lookups above, these results are not passed through Fill, so name and address
        /// fields stay as the provider returns them.
        /// </summary>
        public List<OBOfficer> GetByPersonAndSession(long personId, long sessionId)
        {
            return _provider.GetByPersonAndSession(personId, sessionId);
        }

        public List<OBOfficer> GetBySessionId(long id)
        {
            return _provider.GetBySessionId(id);
        }

        /// <summary>
        /// Copies eight identity and address fields from the Person onto the officer and leaves
        /// Role, PersonId and the other officer fields untouched. A null person or officer throws
        /// NullReferenceException.
        /// </summary>
        public void FillNonOfficerFields(Person person, OBOfficer obOfficer)
        {
            obOfficer.NationalIDPrefix = person.NationalIDPrefix;
            obOfficer.NationalIDSuffix = person.NationalIDSuffix;
            obOfficer.LastName = person.LastName;
            obOfficer.FirstName = person.FirstName;
            obOfficer.Address1 = person.Address1;
            obOfficer.City = person.City;
            obOfficer.State = person.State;
            obOfficer.Zip = person.Zip;
        }

        /// <summary>
        /// Copies the same eight fields, taken from another OBOfficer instead of a Person.
        /// </summary>
        public void FillNonOfficerFields(OBOfficer officerCopied, OBOfficer obOfficer)
        {
            obOfficer.NationalIDPrefix = officerCopied.NationalIDPrefix;
            obOfficer.NationalIDSuffix = officerCopied.NationalIDSuffix;
            obOfficer.LastName = officerCopied.LastName;
            obOfficer.FirstName = officerCopied.FirstName;
            obOfficer.Address1 = officerCopied.Address1;
            obOfficer.City = officerCopied.City;
            obOfficer.State = officerCopied.State;
            obOfficer.Zip = officerCopied.Zip;
        }

        /// <summary>
        /// Fetches all persons in one call, then matches each officer by PersonId. An officer with
        /// no matching person keeps its own fields. Matching is a linear search per officer, so 10
        /// officers against 10 persons costs up to 100 comparisons. The same list instance is
        /// modified and returned.
        /// </summary>
        private List<OBOfficer> Fill(List<OBOfficer> officers)
        {
            var personIds = officers.Select(o => o.PersonId).ToList();
            var persons = _personService.Get(personIds);
            foreach (var officer in officers)
            {
                var person = persons.FirstOrDefault(p => p.Id == officer.PersonId);
                if (person != null)
                {
                    FillNonOfficerFields(person, officer);
                }
            }

            return officers;
        }

        /// <summary>
        /// Flags every non-null officer of the session for transmission and saves each one
        /// separately, so n officers cost n Save calls. The loaded officers have already been
        /// through Fill, so their copied Person fields are saved too.
        /// </summary>
        public void SetXmitChangeFlagByLeague(long sessionId)
        {
            var obofficers = GetOBOfficersByOBSessionId(sessionId);

            if (obofficers != null)
            {
                foreach (var item in obofficers)
                {
                    if (item != null)
                    {
                        item.XmitChangeFlag = true;
                        Save(item);
                    }
                }
            }
        }
        /// <summary>
        /// Determines whether the given collection of members
        /// is missing a specified role.
        /// </summary>
        public ValidationResponse VerifyLeagueOfficers(long leagueId, bool isManaged, bool isYouth, LeagueMixTypes leagueMixType)
        {
            // Loads the session's officers, with Person fields filled, and delegates to the list
            // overload.
            var officers = GetOBOfficersByOBSessionId(leagueId);
            return VerifyLeagueOfficers(officers, isManaged, isYouth, leagueMixType);
        }

        /// <summary>
        /// Adds one error per required role that no officer holds and one per officer whose role is
        /// in neither the required nor the optional set. For example, a non-managed general league
        /// whose officers hold only President and Secretary gets one missing-role message, for
        /// Treasurer. With an empty list, every required role is reported missing.
        /// </summary>
        public ValidationResponse VerifyLeagueOfficers(List<OBOfficer> officers, bool isManaged, bool isYouth, LeagueMixTypes leagueMixType)
        {
            ValidationResponse response = new ValidationResponse();

            // gets the appropriate required and optional roles based on type
            OfficerRoleResult roleResult = GetOfficerRolesForLeague(isManaged, isYouth, leagueMixType);

            // determines which if any required officers are missing
            List<LeagueOfficers> missingOfficers = roleResult.RequiredRoles.Where(r => officers.All(o => o.Role != r.Code)).ToList();

            // gets all valid roles (required and optional herein)
            List<LeagueOfficers> allValidRoles = new List<LeagueOfficers>();
            allValidRoles.AddRange(roleResult.RequiredRoles);
            allValidRoles.AddRange(roleResult.OptionalRoles);

            // list officers with roles not included in allValidRoles
            // mixed togther required and optional roles determine if role is valid
            List<OBOfficer> invalidOfficers = officers.Where(o => allValidRoles.All(r => r.Code != o.Role)).ToList<OBOfficer>();

            if (missingOfficers.Count > 0 || invalidOfficers.Count > 0)
            {
                foreach (LeagueOfficers officer in missingOfficers)
                {
                    response.AddErrorMessage("A league " + officer.Name + " is required.");
                }

                foreach (OBOfficer officer in invalidOfficers)
                {
                    response.AddErrorMessage(officer.FullName + " has an invalid role for this type of league.");
                }
            }

            // The result of Validate on the list is merged in even when role errors were already
            // added, so both kinds of message come back together.
            response.AddResponse(Validate(officers));

            return response;
        }

        /// <summary>
        /// Youth mix types require President, Secretary, Treasurer and LeagueManager and allow four
        /// youth roles. General types require President, Secretary and Treasurer when not managed,
        /// or President and LeagueManager when managed. They allow the two youth representative
        /// roles only for the two adult-youth mixed types. The youth check runs first, so a type in
        /// both sets is treated as youth. A type in neither set gets two empty lists, so
        /// verification flags every officer as invalid.
        /// </summary>
        public OfficerRoleResult GetOfficerRolesForLeague(bool isManaged, bool isYouth, LeagueMixTypes leagueMixType)
        {
            List<LeagueOfficers> requiredOfficers = new List<LeagueOfficers>();
            List<LeagueOfficers> optionalOfficers = new List<LeagueOfficers>();

            if (_leagueTypeService.GetYouthMixTypes().Contains(leagueMixType))
            {
                //Required-Adult
                requiredOfficers.Add(LeagueOfficers.President);
                requiredOfficers.Add(LeagueOfficers.Secretary);
                requiredOfficers.Add(LeagueOfficers.Treasurer);
                requiredOfficers.Add(LeagueOfficers.President);
                //Required-Youth
                requiredOfficers.Add(LeagueOfficers.LeagueManager);

                //Optional or Youth Sepecific
                optionalOfficers.Add(LeagueOfficers.YouthRepresentativeAdult);
                optionalOfficers.Add(LeagueOfficers.YouthRepresentativeYouth);
                optionalOfficers.Add(LeagueOfficers.YouthOfficial);
                optionalOfficers.Add(LeagueOfficers.YouthSupervisor);
            }
            else if (_leagueTypeService.GetLeagueTypes().Contains(leagueMixType))
            {
                //Required-Adult
                if (!isManaged)
                {
                    requiredOfficers.Add(LeagueOfficers.President);
                    requiredOfficers.Add(LeagueOfficers.Secretary);
                    requiredOfficers.Add(LeagueOfficers.Treasurer);
                }
                else
                {
                    requiredOfficers.Add(LeagueOfficers.President);
                    //Required-Youth
                    requiredOfficers.Add(LeagueOfficers.LeagueManager);
                }

                //Find out whether adult only or just mixed
                if (leagueMixType == LeagueMixTypes.FENROVANAdultYouthBasicMixed || leagueMixType == LeagueMixTypes.FENROVANAdultYouthMixed)
                {
                    optionalOfficers.Add(LeagueOfficers.YouthRepresentativeAdult);
                    optionalOfficers.Add(LeagueOfficers.YouthRepresentativeYouth);
                }
            }

            // AsReadOnly wraps the lists, so callers cannot add roles to the result.
            return new OfficerRoleResult(requiredOfficers.AsReadOnly(), optionalOfficers.AsReadOnly());
        }

        /// <summary>
        /// Picks the league's contact from the given officers by mix type and managed flag,
        /// returning null when no officer holds the chosen role.
        /// </summary>
        public OBOfficer GetContact(List<OBOfficer> officers, LeagueMixTypes leagueType, bool isManaged, bool isYouth)
        {
            OBOfficer contact = null;

            if (_leagueTypeService.GetYouthMixTypes().Contains(leagueType))
            {
                if (isManaged)
                {
                    contact = officers.FirstOrDefault(x => x.Role == LeagueOfficers.LeagueManager.Code);
                }

                // Reached for non-managed youth leagues and for managed ones with no
                // LeagueManager.
                if (contact == null)
                {
                    // Whichever of YouthOfficial or Secretary comes first in list order wins, with
                    // no fixed priority between them.
                    contact = officers.FirstOrDefault(x => x.Role == LeagueOfficers.YouthOfficial.Code || x.Role == LeagueOfficers.Secretary.Code);
                }
            }
            else if (_leagueTypeService.GetLeagueTypes().Contains(leagueType))
            {
                // A managed general league with no LeagueManager returns null rather than falling
                // back to the Secretary.
                if (isManaged)
                {
                    contact = officers.FirstOrDefault(x => x.Role == LeagueOfficers.LeagueManager.Code);
                }
                else
                {
                    contact = officers.FirstOrDefault(x => x.Role == LeagueOfficers.Secretary.Code);
                }
            }
            else
            {
                // A mix type in neither set still looks for the Secretary.
                contact = officers.FirstOrDefault(x => x.Role == LeagueOfficers.Secretary.Code);
            }

            return contact;
        }
    }
}
