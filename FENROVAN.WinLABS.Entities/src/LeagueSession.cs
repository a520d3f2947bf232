namespace FENROVAN.WinLABS.Entities
{
	/// <summary>
	/// Manage League Session properties.
	/// </summary>
	public class LeagueSession : EntityBase
	{
        /// <summary>
        /// Holds only an id.
        /// </summary>
        public override long Id { get; set; }
	}
}
