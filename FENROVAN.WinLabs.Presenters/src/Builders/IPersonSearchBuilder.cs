/*
 * Builds a person search view model from given criteria and runs either a paged or a row-limited
 * search, each with an ordering string.
 */
using System; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IPersonSearchBuilder 
	{ 
		/// <summary>
		/// birthDate is nullable, so a search view model can be built without a birth date.
		/// </summary>
		PersonSearchViewModel GetViewModel(string nationalId, string firstName, string lastName, DateTime? birthDate); 
		/// <summary>
		/// PagedSearch takes a page number and page size, while LimitedSearch takes a single row
		/// limit; both return the view model.
		/// </summary>
		PersonSearchViewModel PagedSearch(PersonSearchViewModel viewModel, int currentPage, int recordsPerPage, string orderBy); 
		PersonSearchViewModel LimitedSearch(PersonSearchViewModel viewModel, int limit, string orderBy); 
	} 
} 
