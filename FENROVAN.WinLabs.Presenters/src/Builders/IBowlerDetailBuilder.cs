/*
 * Fills bowler detail view models from a person, a session or a league, pushes averages and
 * participant data between entities and view models, and returns or creates the participant and
 * average records for a person in a league.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLABS.Entities.Roles; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerDetailBuilder 
	{ 
		/// <summary>
		/// The overloads differ only by sessionId; both update the view model in place and accept a
		/// null personId.
		/// </summary>
		void UpdateBowlerDetailPerson(BowlerDetailViewModel viewModel, long? personId); 
		void UpdateBowlerDetailPerson(BowlerDetailViewModel viewModel, long? personId, long sessionId); 
		/// <summary>
		/// Takes many participant ids with one league and returns a list of view models.
		/// </summary>
		List<BowlerDetailViewModel> LoadBowlerDetail(List<long> participantIds, League league); 
		BowlerDetailViewModel GetBowlerDetail(long? personId, long sessionId); 
		/// <summary>
		/// Copies from a BowlerAverage into the view model, while UpdateParticipant writes the
		/// other way, onto an OBParticipant.
		/// </summary>
		void UpdateAverage(BowlerDetailViewModel viewModel, BowlerAverage average); 
		void UpdateParticipant(BowlerAverage average, bool isActive, long personId, OBParticipant participant); 
		/// <summary>
		/// Maps the edited view model back to an OBParticipant entity.
		/// </summary>
		OBParticipant GetBowler(BowlerDetailViewModel viewModel); 
		bool IsMembershipEnabled(BowlerDetailViewModel viewModel); 
		/// <summary>
		/// GetOrCreateParticipant and GetOrCreateBowlerAverage chain: the participant returned by
		/// the first is the input to the second, together with the league.
		/// </summary>
		OBParticipant GetOrCreateParticipant(long personId, long leagueId); 
		BowlerAverage GetOrCreateBowlerAverage(OBParticipant participant, League league); 
	} 
} 
