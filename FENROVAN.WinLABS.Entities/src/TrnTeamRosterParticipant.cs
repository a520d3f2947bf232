namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// A roster participant of an entry
    /// </summary>
    public class TrnTeamRosterParticipant : EntityBase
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
        /// The binding identifier to person.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public long PersonId { get; set; }
        /// <summary>
        /// Indicates if the team is a duplicate.
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public bool DuplicateTeam { get; set; }
    }
}
