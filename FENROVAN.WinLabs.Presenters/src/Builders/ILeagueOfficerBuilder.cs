/*
 * Builds the league officer form view model and creates, updates and sorts officer view models,
 * from a Person or by copying an existing OBOfficer.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ILeagueOfficerBuilder 
	{ 
		/// <summary>
		/// The form depends on the session and on three settings: isManaged, isYouth and the league
		/// mix type.
		/// </summary>
		LeagueOfficerFormViewModel GetViewModel(long sessionId, bool isManaged, bool isYouth, LeagueMixTypes leagueType); 
		LeagueOfficerViewModel CreateOfficer(Person person, LeagueOfficers leagueOfficerType); 
		/// <summary>
		/// The two CreateOfficer overloads take a Person or an existing OBOfficer, each with the
		/// officer type to assign.
		/// </summary>
		LeagueOfficerViewModel CreateOfficer(OBOfficer officerToCopyFrom, LeagueOfficers leagueOfficerType); 
		/// <summary>
		/// Works on OBOfficer entities rather than view models and returns a single bool.
		/// </summary>
		bool IsTreasurerAndSecretaryTheSame(List<OBOfficer> officers); 
		/// <summary>
		/// Returns nothing, so it reorders the list it is given in place.
		/// </summary>
		void Sort(List<LeagueOfficerViewModel> officers); 
		void UpdateOfficer(LeagueOfficerViewModel officer, Person person); 
	} 
} 
