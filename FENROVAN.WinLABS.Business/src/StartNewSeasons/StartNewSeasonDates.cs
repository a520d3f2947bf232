/*
 * A plain data holder for the new-season defaults: a default year and season, three cut-off dates,
 * and a year with a winter flag. It has no logic or validation, and every value is set by callers.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    public class StartNewSeasonDates
    {
        public Int16 DefaultYear { get; set; }
        public LeagueSeasons DefaultSeason { get; set; }
        public DateTime MaximumDeleteMembershipBeforeDate { get; set; }
        public DateTime MaximumDeleteTransmittalsBeforeDate { get; set; }
        public DateTime MaximumDeleteNationalDataChangesBeforeDate { get; set; }

        public Int16 MaximumDeleteAveragesYear { get; set; }
        public bool MaximumDeleteAveragesSeasonIsWinter { get; set; }
    }
}
