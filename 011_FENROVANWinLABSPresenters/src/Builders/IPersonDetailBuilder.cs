using Microsoft.Practices.Unity; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Business.LookupTables; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Data.Repositories; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLABS.Entities.QueryObjects; 
using FENROVAN.WinLABS.Entities.Roles; 
using FENROVAN.WinLABS.Entities.Validation; 
using FENROVAN.WinLabs.Presenters.ApplicationState; 
using FENROVAN.WinLabs.Presenters.Presenter; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Services; 
using FENROVAN.WinLabs.Services.FormServices; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IPersonDetailBuilder 
	{ 
		/// <summary>
		/// The four overloads share the person id and two flags, and the last argument selects the
		/// context. A bare null as that argument matches Tournament, League and Role alike, so it
		/// needs a cast.
		/// </summary>
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, Tournament tournament); 
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, League league); 
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, Role newRole); 
		PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable); 
		Person GetPerson(PersonDetailViewModel viewModel); 
	} 
} 
