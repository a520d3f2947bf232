/*
 * Holds the chosen center, tournament, league and person as ids with names; Copy produces a
 * snapshot of them.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLabs.Presenters.Presenters.Main
{
	public class LastSelection : ILastSelection
	{
		/// <summary>
		/// A null id together with a null name means nothing is selected for that kind, because
		/// LastSelectionService clears both together.
		/// </summary>
		public long? LastCenterId { get; set; }
		public string LastCenterName { get; set; }
		public long? LastTournamentId { get; set; }
		public string LastTournamentName { get; set; }
        public long? LastLeagueId { get; set; }
        public string LastLeagueName { get; set; }
        public long? LastPersonId { get; set; }
        public string LastPersonFirstName { get; set; }
        public string LastPersonLastName { get; set; }

        /// <summary>
        /// Copies all nine properties into a new instance; the values are nullable longs and
        /// strings, so later changes to either object do not show in the other.
        /// </summary>
        public ILastSelection Copy()
        {
            var copy = new LastSelection
            {
                LastCenterId = LastCenterId,
                LastCenterName = LastCenterName,
                LastTournamentId = LastTournamentId,
                LastTournamentName = LastTournamentName,
                LastLeagueId = LastLeagueId,
                LastLeagueName = LastLeagueName,
                LastPersonId = LastPersonId,
                LastPersonFirstName = LastPersonFirstName,
                LastPersonLastName = LastPersonLastName
            };

            return copy;
        }
	}
}
