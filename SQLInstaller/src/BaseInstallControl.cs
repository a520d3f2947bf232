/*
 * Base user control that gives each derived installer page a settable title, subtitle and message.
 */
using System.Windows.Forms;

namespace SQLInstaller
{
	public class BaseInstallControl : UserControl, IInstallControl
	{
		protected BaseInstallControl()
		{
		}

		// IInstallControl
		#region IInstallControl

		public string Title { get; set; }
		public string SubTitle { get; set; }
		public string Message { get; set; }

		#endregion
	}
}
