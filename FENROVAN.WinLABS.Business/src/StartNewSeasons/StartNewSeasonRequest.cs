using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    /// <summary>
    /// What a start-new-season run is asked to do: the new bowling year and season, and which old
    /// records to delete before which dates.
    /// </summary>
    public class StartNewSeasonRequest
    {
        public int NewYear { get; set; }
        public LeagueSeasons NewSeason { get; set; }

        public bool DeleteMemberships { get; set; }
        public bool DeleteTransmittals { get; set; }
        public bool DeleteNationalDataChanges { get; set; }
        public bool DeleteAchievements { get; set; }
        public bool DeleteAverages { get; set; }

        public DateTime DeleteMembershipsDate { get; set; }
        public DateTime DeleteTransmittalsDate { get; set; }
        public DateTime DeleteNationalDataChangesDate { get; set; }
        public int DeleteAveragesYear { get; set; }
        public LeagueSeasons DeleteAveragesSeason { get; set; }
    }
}
