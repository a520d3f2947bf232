/*
 * Declares lookup lists of SimpleLookup items: a general Get by collection name and one named
 * method per list. The lists cover codes for countries, genders, report formats, seasons,
 * officers, states, lane conditions, payment methods and more.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILookupService
    {
        /// <summary>
        /// Every method except GetAgeCategories takes an optional includeSelectText string that
        /// defaults to an empty string, and the general Get also takes the collection name.
        /// </summary>
        List<SimpleLookup> Get(string collection, string includeSelectText = "");
        List<SimpleLookup> GetCountryCodes(string includeSelectText = "");
        List<SimpleLookup> GetGenderCodes(string includeSelectText = "");
        List<SimpleLookup> GetReportFormatCodes(string includeSelectText = "");
        List<SimpleLookup> GetMembershipProductStateTypeCodes(string includeSelectText = "");
        List<SimpleLookup> GetDuesWorksheetCategoryCodes(string includeSelectText = "");
        List<SimpleLookup> GetDuesCollectedFromCodes(string includeSelectText = "");
        List<SimpleLookup> GetLaneConditionCodes(string includeSelectText = "");
        List<SimpleLookup> GetFulfilledByCodes(string includeSelectText = "");
        List<SimpleLookup> GetEligibilityCodes(string includeSelectText = "");
        List<SimpleLookup> GetDayOfWeekCodes(string includeSelectText = "");
        List<SimpleLookup> GetSeasonCodes(string includeSelectText = "");
        List<SimpleLookup> GetOfficerCodes(string includeSelectText = "");
        /// <summary>
        /// GetLeagueTypes here returns SimpleLookup items, while ILeagueTypeService.GetLeagueTypes
        /// returns LeagueMixTypes.
        /// </summary>
        List<SimpleLookup> GetLeagueTypes(string includeSelectText = "");
        List<SimpleLookup> GetStates(string includeSelectText = "");
        List<SimpleLookup> GetYouthAdultCodes(string includeSelectText = "");
        List<SimpleLookup> GetAgeCategories();
        List<SimpleLookup> GetTournamentSeasons(string includeSelectText = "");
        List<SimpleLookup> GetHandicapMethod(string includeSelectText = "");
        List<SimpleLookup> GetPaymentMethods(string includeSelectText = "");
        List<SimpleLookup> GetHands(string includeSelectText = "");
        List<SimpleLookup> GetMixTypes(string includeSelectText = "");
        List<SimpleLookup> GetGameFormats(string includeSelectText = "");
        List<SimpleLookup> GetOrganizations(string includeSelectText = "");
        List<SimpleLookup> GetLeagueOfficers(string includeSelectText = "");
        List<SimpleLookup> GetCheckStatusCodes(string includeSelectText = "");
    }
}
