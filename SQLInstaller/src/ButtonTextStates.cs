/*
 * Fixed captions for the installer's navigation buttons, exposed as read-only properties so all
 * pages use the same text.
 */
namespace SQLInstaller
{
	public static class ButtonTextStates
	{
		public static string Continue { get { return "Continue"; } }
		public static string Basic { get { return "Basic"; } }
		public static string Custom { get { return "Custom"; } }
		public static string Back { get { return "Back"; } }
		public static string Install { get { return "Install"; } }
		public static string Exit { get { return "Exit"; } }
	}
}
