namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Identify a tournament team winner, which could have multiple winners because of ties.
    /// </summary>
    public class TrnTeamWinner : EntityBase
    {
        /// <summary>
        /// An identifier specified at birth
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public override long Id { get; set; }
        /// <summary>
        /// The id of the tournament entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        protected long TrnEntryId;
        /// <summary>
        /// The squad id of the tournament entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        protected long TrnSquadId;
        /// <summary>
        /// The rank of the Entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short Rank { get; set; }
        /// <summary>
        /// The Entry name of the Entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The Entry number.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public int EntryNumber { get; set; }
        /// <summary>
        /// The team entering average at the time of the tournament.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short EnteringAverage { get; set; }
        /// <summary>
        /// Indicates that the team entered the scratch division.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool PaidScratchFee { get; set; }
        /// <summary>
        /// Indicates that the team entered the handicap division.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool PaidHandicappedFee { get; set; }
        /// <summary>
        /// The squad number for the bowling time.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public string SquadNumber { get; set; }
        /// <summary>
        /// The scratch score without A-Points that the Entry bowled.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short ScratchScore { get; set; }
        /// <summary>
        /// Indicates the team is a duplicate.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool DuplicateTeam { get; set; }
        /// <summary>
        /// Indicates that the team was disqualified.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool Disqualified { get; set; }

        /// <summary>
        /// The squad number arrives as a number but is stored as text for display.
        /// </summary>
        public TrnTeamWinner(long id, long trnEntryId, long trnSquadId, short rank, string name, int entryNumber, short enteringAverage, bool paidScratchFee, bool paidHandicappedFee, short squadNumber, short scratchScore, bool duplicateTeam, bool disqualified)
        {
            Id = id;
            TrnEntryId = trnEntryId;
            TrnSquadId = trnSquadId;
            Rank = rank;
            Name = name;
            EntryNumber = entryNumber;
            EnteringAverage = enteringAverage;
            PaidScratchFee = paidScratchFee;
            PaidHandicappedFee = paidHandicappedFee;
            
            // Zero means no squad and becomes an empty string; any other value prints as digits,
            // e.g. 3 gives "3".
            if (squadNumber == 0)
                SquadNumber = "";
            else
                SquadNumber = squadNumber.ToString();
            
            ScratchScore = scratchScore;
            DuplicateTeam = duplicateTeam;
            Disqualified = disqualified;
        }
    }
}
