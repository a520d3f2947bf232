using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// A roster participant of an entry with a squad.
    /// </summary>
    public class TrnTeamRosterParticipantSquad : TrnTeamRosterParticipant
    {
        /// <summary>
        /// The when the bowler bowls.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public DateTime? BowlingBegins { get; set; }
    }
}
