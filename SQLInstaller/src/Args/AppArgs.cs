/*
 * Read-only holder for the two launch flags that AppArgService derives from the command line.
 */
namespace SQLInstaller.Args
{
	public class AppArgs
	{
		public readonly bool IsCustomInstall;
		public readonly bool CheckIfNeedsToInstall;

		public AppArgs( bool isCustomInstall, bool checkIfNeedsToInstall )
		{
			IsCustomInstall = isCustomInstall;
			CheckIfNeedsToInstall = checkIfNeedsToInstall;
		}
	}
}
