namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Which year's average a tournament takes as the entering average, collection "TS"; the
    /// tournament's AvgYearPriority holds the Code.
    /// </summary>
    public class TournamentSeasons : Choice
    {
        public TournamentSeasons() : base()
        { }

        public static TournamentSeasons CurrentYearAveragesOnly = new TournamentSeasons { Collection = "TS", Code = "A", Value = null, Rank = 1, Name = "Current year averages only" };
        public static TournamentSeasons PriorityYearAveragesOnly = new TournamentSeasons { Collection = "TS", Code = "B", Value = null, Rank = 2, Name = "Prior year averages only" };
        public static TournamentSeasons CurrentYearIfNoPriorYear = new TournamentSeasons { Collection = "TS", Code = "C", Value = null, Rank = 3, Name = "Current year if no prior year" };
        public static TournamentSeasons PriorYearIfNoCurrentYear = new TournamentSeasons { Collection = "TS", Code = "D", Value = null, Rank = 4, Name = "Prior year if no current year" };
    }
}
