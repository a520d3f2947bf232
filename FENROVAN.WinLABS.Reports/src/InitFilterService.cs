/*
 * Prepares a report's filters before they are shown. When a second filter list is given, each
 * filter is paired with the first new filter of exactly the same runtime type, and chosen display
 * settings are copied for league, average and tournament filters. The user's last tournament,
 * person, center and league selection is then pushed into matching filters, with special league
 * modes for the inventory pick ticket and league bowlers email reports. Yearbook reports and a
 * null filter list are left untouched.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Association.Average;

namespace FENROVAN.WinLABS.Reports
{
    using Reporting.Common.ReportServices;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Reports.Association.Award;
    using FENROVAN.WinLABS.Reports.Association.General;

    public class InitFilterService
    {
        /// <summary>
        /// selection is read whenever a tournament selection, bowler or league filter is present,
        /// so it must be non-null then.
        /// </summary>
        public void InitFilters(List<ReportFilter> filters, List<ReportFilter> newFilters, ILastSelection selection, ReportBase reportBase)
        {
            if (reportBase is YearbookReport)
            {
                return;
            }

            if (filters == null)
            {
                return;
            }

            // Sync the new filters with the current filters so that display filters are updated.
            if (newFilters != null)
            {
                var filterPair = new List<Tuple<ReportFilter, ReportFilter>>();

                foreach (var filter in filters)
                {
                    foreach (var newFilter in newFilters)
                    {
                        // Exact type equality is used, so a subclass never pairs with its base
                        // type, and the break keeps only the first match.
                        if (filter.GetType() == newFilter.GetType())
                        {
                            filterPair.Add(Tuple.Create(filter, newFilter));
                            break;
                        }
                    }
                }

                foreach (var pair in filterPair)
                {
                    // Check league filter for display info.

                    var leagueFilter = pair.Item1 as LeagueFilter;
                    var newLeagueFilter = pair.Item2 as LeagueFilter;
                    if (leagueFilter != null && newLeagueFilter != null)
                    {
                        // Only these league settings are copied; the existing league and center
                        // choices are kept.
                        leagueFilter.IsInOneCenter = newLeagueFilter.IsInOneCenter;
                        leagueFilter.BowlingYear = newLeagueFilter.BowlingYear;

                        leagueFilter.ActiveOnly = newLeagueFilter.ActiveOnly;
                        leagueFilter.InactiveOnly = newLeagueFilter.InactiveOnly;
                        leagueFilter.UseSingleLeague = newLeagueFilter.UseSingleLeague;
                        leagueFilter.UseLeagues = newLeagueFilter.UseLeagues;
                        leagueFilter.OnlySummer = newLeagueFilter.OnlySummer;
                        leagueFilter.OnlyWinter = newLeagueFilter.OnlyWinter;
                        
                        continue;
                    }

                    // Ugh inconsistency! Check the average filter for display info.
                    var averageFilter = pair.Item1 as AverageFilter;
                    var newAverageFilter = pair.Item2 as AverageFilter;
                    if (averageFilter != null && newAverageFilter != null)
                    {
                        averageFilter.AverageYear = newAverageFilter.AverageYear;
                        averageFilter.IsSummer = newAverageFilter.IsSummer;
                        averageFilter.IsWinter = newAverageFilter.IsWinter;
                        continue;
                    }

                    var tournamentFilter = pair.Item1 as TournamentFilter;
                    var newTournamentFilter = pair.Item2 as TournamentFilter;
                    if (tournamentFilter != null && newTournamentFilter != null)
                    {
                        tournamentFilter.TournamentFilterMode = newTournamentFilter.TournamentFilterMode;
                    }
                }
            }

            // Each filter takes at most one branch below; a tournament selection filter is handled
            // first and skipped, even if it is also a bowler or league filter.
            foreach (var filter in filters)
            {
                var tournamentSelectionFilter = filter as ITournamentSelectionFilter;
                if (tournamentSelectionFilter != null)
                {
                    // I wish the code didn't reference this one
                    // specific case, but I dont' see a better way to do it.
                    // This is only for the one report that requires setting
                    // the Tournament selection.
                    if (selection.LastTournamentId != null)
                    {

                        tournamentSelectionFilter.TournamentId = selection.LastTournamentId.Value;
                        tournamentSelectionFilter.Tournament = selection.LastTournamentName;
                    }

                    continue;
                }

                var bowlerFilter = filter as BowlerFilter;
                if (bowlerFilter != null)
                {
                    if (selection.LastPersonId != null)
                    {
                        // An existing bowler choice is never overwritten, and the name is built as
                        // first name, a space, then last name.
                        if (bowlerFilter.BowlerOrMemberId == null)
                        {
                            var personName = string.Format("{0} {1}", selection.LastPersonFirstName, selection.LastPersonLastName);
                            bowlerFilter.BowlerOrMemberId = selection.LastPersonId;
                            bowlerFilter.BowlerOrMemberName = personName;
                            bowlerFilter.UseOneBowlerOrMember = true;
                        }
                    }

                    continue;
                }

                var leagueFilter2 = filter as LeagueFilter;
                if (leagueFilter2 != null)
                {
                    // Applied only in league mode and before the league step, which can clear
                    // these settings again.
                    if (selection.LastCenterId != null && leagueFilter2.UseLeagues)
                    {
                        leagueFilter2.IsInOneCenter = true;
                        leagueFilter2.CenterId = selection.LastCenterId;
                        leagueFilter2.CenterName = selection.LastCenterName;
                    }

                    // A last league moves the filter off the league and tournament lists; the
                    // report type then decides the remaining mode.
                    if (selection.LastLeagueId != null)
                    {
                        leagueFilter2.UseLeagues = false;
                        leagueFilter2.UseTournaments = false;

                        // Inventory Pick Ticket uses a league report that must be 
                        // set to use al leagues and tournaments.
                        if (reportBase is InventoryPickTicketReport)
                        {
                            leagueFilter2.UseAllLeaguesAndTournaments = true;
                            leagueFilter2.UseSingleLeague = false;
                        }
                        else if (reportBase is LeagueBowlersEmailReport)
                        {
                            // The email report goes back to league mode across centers: the center
                            // name and one-center flag are cleared, but the CenterId set above
                            // remains.
                            leagueFilter2.UseAllLeaguesAndTournaments = false;
                            leagueFilter2.UseSingleLeague = false;
                            leagueFilter2.CenterName = null;
                            leagueFilter2.UseLeagues = true;
                            leagueFilter2.IsInOneCenter = false;
                        }
                        else
                        {
                            // League reports require a league to be selected.
                            leagueFilter2.UseAllLeaguesAndTournaments = false;
                            leagueFilter2.UseSingleLeague = true;
                        }

                        // Set for every report type after the mode flags, so the league is
                        // recorded even when UseSingleLeague is false.
                        leagueFilter2.LeagueId = selection.LastLeagueId;
                        leagueFilter2.LeagueName = selection.LastLeagueName;
                    }
                }
            }
        }
    }
}
