/*
 * Reports whether the current Windows identity belongs to the built-in Administrators role. The
 * check runs anew on each read of CurrentUserIsAdministrator, with nothing cached.
 */
using System.Security.Principal;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;

namespace FENROVAN.WinLABS.WinForms
{
	public class WindowsUserUtility : IWindowsUserUtility
	{
		public bool CurrentUserIsAdministrator
		{
			get
			{
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                var currentUserIsAdministrator = principal.IsInRole(WindowsBuiltInRole.Administrator);
                return currentUserIsAdministrator;
			}
		}
	}
}
