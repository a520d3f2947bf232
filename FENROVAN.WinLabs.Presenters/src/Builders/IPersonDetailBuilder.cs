/*
 * Builds a person detail view model with edit flags, optionally tied to a tournament, a league or
 * a new role, and maps the view model back to a Person entity.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLABS.Entities.Roles; 
using FENROVAN.WinLabs.Presenters.ApplicationUpdate; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IPersonDetailBuilder 
	{ 
		/// <summary>
		/// The four overloads share personId, enabled and isChangeable, and differ only in the
		/// extra context object: Tournament, League, Role, or none.
		/// </summary>
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, Tournament tournament); 
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, League league); 
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, Role newRole); 
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable); 
		/// <summary>
		/// Maps the edited view model back to a Person entity, whichever overload built it.
		/// </summary>
		Person GetPerson(PersonDetailViewModel viewModel); 
	} 
} 
