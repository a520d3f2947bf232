/*
 * Builds the bowler roles screen. GetViewModel sets the bowler id and a title from the bowler's
 * name, and Search loads that bowler's roles into a sortable bindable list with a results count
 * label.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Builders
{
	public class BowlerRoleBuilder : ViewModelBuilder, IBowlerRoleBuilder
	{
		private readonly IRoleService _roleService;
		private readonly IPersonService _personService;

		public BowlerRoleBuilder(IRoleService roleService, IPersonService personService)
		{
			_roleService = roleService;
			_personService = personService;
		}

		public BowlerRoleViewModel GetViewModel(long bowlerId)
		{
			var vm = new BowlerRoleViewModel {BowlerId = bowlerId};

			var person = _personService.Get(bowlerId, true);

			// Without a matching person the title keeps its default.
			if (person != null)
				vm.Title = string.Format("Bowler Roles for {0}", person.FullName);

			return vm;
		}

		public BowlerRoleViewModel Search(BowlerRoleViewModel viewModel)
		{
			var roles = _roleService.GetByPersonId(viewModel.BowlerId, true, true);

			viewModel.BowlerRoles = new SortableBindingList<Role>(roles);
			// The count label comes from the base builder, with Role as the item label.
			viewModel.ResultsCount = GetResultsCount("Role", viewModel.BowlerRoles.Count);
			return viewModel;
		}
	}
}
