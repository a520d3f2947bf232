namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// A roster participant of an entry with a score.
    /// </summary>
    public class TrnTeamRosterParticipantScore : TrnTeamRosterParticipant
    {
        /// <summary>
        /// The bowler’s score in the tournament
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short ScratchScore { get; set; }
        /// <summary>
        /// The bowler’s handicap in the tournament.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short Handicap { get; set; }
    }
}
