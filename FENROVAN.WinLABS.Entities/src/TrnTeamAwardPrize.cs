namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Identify a tournament team award entry prizes.
    /// </summary>
    public class TrnTeamAwardPrize : EntityBase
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
        public long TrnEntryId { get; set; }
        /// <summary>
        /// The squad id of the tournament entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        protected long TrnSquadId;
        /// <summary>
        /// The rank for the entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short Rank { get; set; }
        /// <summary>
        /// The name of the entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The number that identifies the team in the tournament.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public int EntryNumber { get; set; }
        /// <summary>
        /// The entering average of the entry at the time of the tournament.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short EnteringAverage { get; set; }
        /// <summary>
        /// The paid award(cash or product) fee for the entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool PaidFee { get; set; }
        /// <summary>
        /// The score of the entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short Score { get; set; }
        /// <summary>
        /// The cash prize of the entry.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public float? CashPrize { get; set; }
        /// <summary>
        /// Indicates that the entry disclaimed the prize.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool DisclaimedPrize { get; set; }
        /// <summary>
        /// Indicates that the team is a duplicate.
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
        /// The squad id is not a parameter and stays zero.
        /// </summary>
        public TrnTeamAwardPrize(long id, long trnEntryId, short rank, string name, int entryNumber, short enteringAverage, bool paidFee, short score, float cashPrize, bool disclaimedPrize, bool duplicateTeam, bool disqualified)
        {
            Id = id;
            TrnEntryId = trnEntryId;
            Rank = rank;
            Name = name;
            EntryNumber = entryNumber;
            EnteringAverage = enteringAverage;
            PaidFee = paidFee;
            Score = score;

            // Zero or negative prize amounts leave CashPrize null, so null means no cash prize
            // rather than zero.
            if (cashPrize > 0)
                CashPrize = cashPrize;
            
            DisclaimedPrize = disclaimedPrize;
            DuplicateTeam = duplicateTeam;
            Disqualified = disqualified;
        }
    }
}
