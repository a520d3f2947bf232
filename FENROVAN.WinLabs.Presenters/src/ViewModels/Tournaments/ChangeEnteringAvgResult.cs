/*
 * Carries two settable participant references, one from a team and one from a roster, with no
 * logic of its own.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
	public class ChangeEnteringAvgResult 
	{
		public TrnTeamParticipant SelectedTeamParticipant { get; set; }
		public TrnRosterParticipant SelectedRosterParticipant { get; set; }
	}
}
