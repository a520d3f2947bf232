/*
 * Builds pick-list entries from four sources: Choice subclasses read through Choice.GetAll,
 * country and state records from the country state service, league types from the league type
 * service, and named Choice table collections from the lookup provider. Each source is mapped to
 * SimpleLookup with the name as display text and the code as value. Every public method ends in
 * WithSelectText, which sets the optional prompt in front and keeps the source order after it. The
 * class keeps no state beyond the three injected services, so calls can come in any order.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.LookupTables
{
    /// <summary>
    /// The code lists shown in pick lists: the fixed choices the entities declare, the countries
    /// and states kept in the database, and any other collection of the Choice table. Each list
    /// starts with includeSelectText as a prompt entry (with an empty code) when one is given.
    /// </summary>
    public class LookupService : ILookupService
    {
        /// <summary>
        /// The Choice table collection that holds the dues worksheet categories.
        /// </summary>
        private const string DuesWorksheetCategoryCollection = "DW";

        /// <summary>
        /// Serves Get by collection name, including the dues worksheet categories reached through
        /// GetDuesWorksheetCategoryCodes.
        /// </summary>
        private readonly ILookupProvider _lookupProvider;
        private readonly ICountryStateService _countryStateService;
        private readonly ILeagueTypeService _leagueTypeService;

        /// <summary>
        /// Stores the three dependencies as given; each is used only by the methods that read from
        /// it.
        /// </summary>
        public LookupService(ILookupProvider lookupProvider, ICountryStateService countryStateService, ILeagueTypeService leagueTypeService)
        {
            _lookupProvider = lookupProvider;
            _countryStateService = countryStateService;
            _leagueTypeService = leagueTypeService;
        }

        /// <summary>
        /// The provider's list already holds SimpleLookup entries, so no mapping happens here, only
        /// the optional prompt.
        /// </summary>
        public List<SimpleLookup> Get(string collection, string includeSelectText = "")
        {
            return WithSelectText(_lookupProvider.Get(collection), includeSelectText);
        }

        public List<SimpleLookup> GetCountryCodes(string includeSelectText = "")
        {
            // Country records become entries with the country name shown and the country code as
            // value, in the order the service returns them.
            return WithSelectText(_countryStateService.GetCountries().Select(c => new SimpleLookup(c.Name, c.Code)), includeSelectText);
        }

        public List<SimpleLookup> GetStates(string includeSelectText = "")
        {
            return WithSelectText(_countryStateService.GetStates().Select(s => new SimpleLookup(s.Name, s.Code)), includeSelectText);
        }

        /// <summary>
        /// Goes through Get with the "DW" constant, so these categories come from the Choice table
        /// rather than from an entity's fixed choices.
        /// </summary>
        public List<SimpleLookup> GetDuesWorksheetCategoryCodes(string includeSelectText = "")
        {
            return Get(DuesWorksheetCategoryCollection, includeSelectText);
        }

        public List<SimpleLookup> GetGenderCodes(string includeSelectText = "")
        {
            // Like the other FromChoices calls below, the list is the choices the entity type
            // declares, not rows from the database.
            return FromChoices<PeopleGenderChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetReportFormatCodes(string includeSelectText = "")
        {
            return FromChoices<ReportFileFormatChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetMembershipProductStateTypeCodes(string includeSelectText = "")
        {
            return FromChoices<MembershipTypeChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetDuesCollectedFromCodes(string includeSelectText = "")
        {
            return FromChoices<CollectFromChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetLaneConditionCodes(string includeSelectText = "")
        {
            return FromChoices<LaneConditions>(includeSelectText);
        }

        public List<SimpleLookup> GetFulfilledByCodes(string includeSelectText = "")
        {
            return FromChoices<AwardFulfillmentChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetEligibilityCodes(string includeSelectText = "")
        {
            return FromChoices<AwardEligibilityChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetDayOfWeekCodes(string includeSelectText = "")
        {
            return FromChoices<DaysOfTheWeek>(includeSelectText);
        }

        public List<SimpleLookup> GetSeasonCodes(string includeSelectText = "")
        {
            return FromChoices<LeagueSeasons>(includeSelectText);
        }

        public List<SimpleLookup> GetOfficerCodes(string includeSelectText = "")
        {
            return FromChoices<AssociationOfficers>(includeSelectText);
        }

        public List<SimpleLookup> GetLeagueTypes(string includeSelectText = "")
        {
            // League types come from their own service, not the Choice table, so they are mapped
            // here the same way as countries and states.
            return WithSelectText(_leagueTypeService.GetLeagueTypes().Select(c => new SimpleLookup(c.Name, c.Code)), includeSelectText);
        }

        public List<SimpleLookup> GetYouthAdultCodes(string includeSelectText = "")
        {
            return FromChoices<AwardAvailabilityChoices>(includeSelectText);
        }

        /// <summary>
        /// Passing string.Empty makes WithSelectText skip the prompt, so callers always get only
        /// the age categories.
        /// </summary>
        public List<SimpleLookup> GetAgeCategories()
        {
            return FromChoices<AgeCategories>(string.Empty);
        }

        public List<SimpleLookup> GetTournamentSeasons(string includeSelectText = "")
        {
            return FromChoices<TournamentSeasons>(includeSelectText);
        }

        public List<SimpleLookup> GetHandicapMethod(string includeSelectText = "")
        {
            return FromChoices<HandicapMethods>(includeSelectText);
        }

        public List<SimpleLookup> GetPaymentMethods(string includeSelectText = "")
        {
            return FromChoices<TransactionPaymentMethods>(includeSelectText);
        }

        public List<SimpleLookup> GetHands(string includeSelectText = "")
        {
            return FromChoices<HandChoices>(includeSelectText);
        }

        public List<SimpleLookup> GetMixTypes(string includeSelectText = "")
        {
            return FromChoices<LeagueMixTypes>(includeSelectText);
        }

        public List<SimpleLookup> GetGameFormats(string includeSelectText = "")
        {
            return FromChoices<GameFormat>(includeSelectText);
        }

        public List<SimpleLookup> GetOrganizations(string includeSelectText = "")
        {
            return FromChoices<Affiliations>(includeSelectText);
        }

        public List<SimpleLookup> GetLeagueOfficers(string includeSelectText = "")
        {
            return FromChoices<LeagueOfficers>(includeSelectText);
        }

        public List<SimpleLookup> GetCheckStatusCodes(string includeSelectText = "")
        {
            return FromChoices<TournamentCheckStatus>(includeSelectText);
        }

        /// <summary>
        /// The Choice and new() constraints let Choice.GetAll&lt;T&gt; list the declared choices of
        /// T. The method is static because it uses no injected service.
        /// </summary>
        private static List<SimpleLookup> FromChoices<T>(string includeSelectText) where T : Choice, new()
        {
            return WithSelectText(Choice.GetAll<T>().Select(c => new SimpleLookup(c.Name, c.Code)), includeSelectText);
        }

        /// <summary>
        /// Example: text "Select..." with three items gives four entries, the first being
        /// "Select..." with an empty code. With null or empty text the result is only the three
        /// items.
        /// </summary>
        private static List<SimpleLookup> WithSelectText(IEnumerable<SimpleLookup> items, string includeSelectText)
        {
            var list = new List<SimpleLookup>();
            // Only null and empty skip the prompt; whitespace-only text still adds an entry.
            if (!string.IsNullOrEmpty(includeSelectText))
            {
                list.Add(new SimpleLookup(includeSelectText, string.Empty));
            }
            // AddRange runs the deferred Select from the caller, so the mapping of source records
            // happens here, once per call.
            list.AddRange(items);
            return list;
        }
    }
}
