/*
 * Keeps one LastSelection for the service's lifetime and updates its id and name pairs as the
 * center, league, tournament or person changes. Each Change method writes both members of a pair
 * together, and a null argument clears both, so an id never stays with a stale name.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLabs.Presenters.Presenters.Main
{
	public class LastSelectionService : ILastSelectionService
	{
		private readonly LastSelection _lastSelection = new LastSelection();

		/// <summary>
		/// Returns the live instance, not a copy, so a holder sees every later change; call Copy on
		/// it for a fixed snapshot.
		/// </summary>
		public ILastSelection LastSelection
		{
			get { return _lastSelection; }
		}

		public void ChangeCenter(Center center)
		{
			if (center != null)
			{
				_lastSelection.LastCenterId = center.Id;
				_lastSelection.LastCenterName = center.Name;
			}
			else
			{
				_lastSelection.LastCenterId = null;
				_lastSelection.LastCenterName = null;
			}
		}

		public void ChangeLeague(League league, string name)
		{
			if (league != null)
			{
				_lastSelection.LastLeagueId = league.Id;
				// League and tournament names come from the caller's argument rather than from the
				// entity.
				_lastSelection.LastLeagueName = name;
			}
			else
			{
				_lastSelection.LastLeagueId = null;
				_lastSelection.LastLeagueName = null;
			}
		}

		public void ChangeTournament(Tournament tournament, string name)
		{
			if (tournament != null)
			{
				_lastSelection.LastTournamentId = tournament.Id;
				_lastSelection.LastTournamentName = name;
			}
			else
			{
				_lastSelection.LastTournamentId = null;
				_lastSelection.LastTournamentName = null;
			}
		}

        public void ChangePerson(Person person)
        {
            if (person != null)
            {
                _lastSelection.LastPersonId = person.Id;
                _lastSelection.LastPersonFirstName = person.FirstName;
                _lastSelection.LastPersonLastName = person.LastName;
            }
            else
            {
                _lastSelection.LastPersonId = null;
                _lastSelection.LastPersonFirstName = null;
                _lastSelection.LastPersonLastName = null;
            }
        }
    }
}
