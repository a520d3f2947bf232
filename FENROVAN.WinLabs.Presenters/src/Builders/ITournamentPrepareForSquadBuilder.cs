/*
 * Builds the tournament prepare-for-squad view model, turns an event squad into grid rows, creates
 * team and team participant entities from a row, and updates verification and lane values for the
 * selected row.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ITournamentPrepareForSquadBuilder 
	{ 
		/// <summary>
		/// Every id is optional and defaults to null, so GetViewModel() with no arguments is a
		/// valid call.
		/// </summary>
		TournamentPrepareForSquadViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? selectedSquadId = null); 
		List<PrepareForSquadGridRow> GetPrepareForSquadGridRows(EventSquad selectedEventSquad); 
		/// <summary>
		/// CreateTeam and CreateTeamParticipant both read the same grid row type, so one row gives
		/// both a team and a team participant entity.
		/// </summary>
		TrnTeam CreateTeam(PrepareForSquadGridRow teamRow); 
		TrnTeamParticipant CreateTeamParticipant(PrepareForSquadGridRow teamRow); 
		/// <summary>
		/// The three Update members return nothing and take the view model together with the
		/// selected row.
		/// </summary>
		void UpdateAverageVerified(TournamentPrepareForSquadViewModel viewModel, PrepareForSquadGridRow selectedTeam); 
		void UpdateMemberVerified(TournamentPrepareForSquadViewModel viewModel, PrepareForSquadGridRow selectedTeam); 
		void UpdateStartingLane(TournamentPrepareForSquadViewModel viewModel, PrepareForSquadGridRow selectedTeam); 
	} 
} 
