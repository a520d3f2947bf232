/*
 * For a date range, finds how many other officials holding given roles are in office at the same
 * time, and on which date that number peaks. Both public overloads fetch officials by role from
 * the provider, drop the official being edited, and pass the rest to a shared private routine.
 * That routine turns each official into a date range, picks candidate dates from the range ends
 * and the query bounds, and counts the officials whose ranges intersect each date. The Result
 * holds one entry per candidate date in ascending order and exposes the largest count and the
 * first date that reaches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class LocalAssociationOfficialInDateRangeService
    {
        private readonly ILocalAssociationOfficialProvider _provider;

        public LocalAssociationOfficialInDateRangeService(IConfiguration config,
                                                          ILocalAssociationOfficialProvider provider)
        {
            _provider = provider;
        }

        public Result GetMaxInRange(DateRange range, long currentOfficerId, string roleCode)
        {
            List<LocalAssociationOfficial> inBetweenRange = _provider.GetInRangeByRole(range.From, range.To, roleCode);
            // Excludes the current officer by Id so that an official being edited is not counted
            // against itself.
            List<LocalAssociationOfficial> officers = inBetweenRange.Where(o => o.Id != currentOfficerId).ToList();

            return GetMaxInRange(range, officers);
        }

        public Result GetMaxInRange(DateRange range, long currentOfficerId, AssociationOfficers[] roles)
        {
            List<LocalAssociationOfficial> inBetweenRange = _provider.GetInRangeByRole(range.From, range.To, roles);
            List<LocalAssociationOfficial> officers = inBetweenRange.Where(o => o.Id != currentOfficerId).ToList();

            return GetMaxInRange(range, officers);
        }

        private static Result GetMaxInRange(DateRange range, List<LocalAssociationOfficial> inRange)
        {
            List<DateRangeOfficial> listOfRanges = inRange.Select(GetDateRangeOfficer).ToList();

            List<DateTime> datesToReview = GetDatesToReview(listOfRanges, range);

            var results = new List<ResultSet>();

            foreach (DateTime date in datesToReview)
            {
                // Membership on each date depends on DateRange.Intersect. Every official is
                // checked against every candidate date, so the work grows with officials times
                // dates.
                List<LocalAssociationOfficial> officers = listOfRanges.Where(o => o.Range.Intersect(date)).Select(r => r.Official).ToList();

                results.Add(new ResultSet(date.Date, officers));
            }

            return new Result(results);
        }

        private static List<DateTime> GetDatesToReview(List<DateRangeOfficial> listOfRanges, DateRange range)
        {
            // Example: the query covers days 1 to 30, one official serves days 5 to 10, and
            // another serves from day 8 with no end. The candidates are 5, 8, 10, MaxValue, 1 and
            // 30. The filter drops MaxValue, and sorting gives 1, 5, 8, 10, 30.
            List<DateTime> list = listOfRanges.Select(r => r.Range.From).ToList();
            list.AddRange(listOfRanges.Select(r => r.Range.To));

            list.Add(range.From);
            list.Add(range.To);

            // Duplicates are removed by exact DateTime value. Two times on the same day therefore
            // stay as separate entries, even though each ResultSet stores only the day.
            list = list.GroupBy(d => d).Select(d => d.Key).ToList();

            // Compares the day part against the query bounds, so range ends outside the query are
            // dropped. This includes the MaxValue used for open-ended terms.
            list = list.Where(d => d.Date >= range.From &&
                                   d.Date <= range.To).ToList();

            list = list.OrderBy(r => r.Date).ToList();

            return list;
        }

        private static DateRangeOfficial GetDateRangeOfficer(LocalAssociationOfficial officer)
        {
            return new DateRangeOfficial(new DateRange()
                                         {
                                             From = officer.GoodFromDate,
                                             To = officer.GoodThroughDate.GetValueOrDefault(DateTime.MaxValue)
                                         }, officer);
        }

        /// <summary>
        /// Results keeps the ascending date order from GetDatesToReview, so Highest returns the
        /// earliest date among ties.
        /// </summary>
        public class Result
        {
            public readonly List<ResultSet> Results;

            public int HighestCount
            {
                get
                {
                    if (!Results.Any())
                    {
                        return 0;
                    }

                    return Results.Max(r => r.Officers.Count);
                }
            }

            public ResultSet Highest
            {
                get
                {
                    int highestCount = HighestCount;

                    if (highestCount == 0)
                    {
                        // Returns null when there are no candidate dates or when no date has any
                        // official.
                        return null;
                    }

                    return Results.First(r => r.Officers.Count == highestCount);
                }
            }

            public Result(List<ResultSet> results)
            {
                Results = results;
            }
        }

        public class ResultSet
        {
            public readonly DateTime Date;

            public readonly List<LocalAssociationOfficial> Officers;

            public ResultSet(DateTime date, List<LocalAssociationOfficial> officers)
            {
                Date = date;
                Officers = officers;
            }
        }

        private class DateRangeOfficial
        {
            public readonly DateRange Range;

            public readonly LocalAssociationOfficial Official;

            public DateRangeOfficial(DateRange range,
                                     LocalAssociationOfficial official)
            {
                Range = range;
                Official = official;
            }
        }
    }
}
