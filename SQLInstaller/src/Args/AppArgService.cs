/*
 * Builds an AppArgs pair of flags from the command line by reading only the first argument, which
 * may start with a slash, a dash or nothing; with no arguments both flags are false.
 */
using System;

namespace SQLInstaller.Args
{
	public class AppArgService
	{
		public AppArgs GetArgs( String[] args )
		{
			if ( args == null || args.Length <= 0 )
			{
				return new AppArgs( false, false );
			}

			// Lowercasing here lets IsCustomInstall use exact comparison, e.g. "/CustomInstall"
			// becomes "/custominstall" and matches.
			var theFirstArg = args[ 0 ].ToLower();

		    var customInstall = IsCustomInstall( theFirstArg );

		    var checkIfNeedsToInstall = CheckIfNeedsToInstall( theFirstArg );

		    return new AppArgs( customInstall , checkIfNeedsToInstall );
		}


		private static bool IsCustomInstall( string arg )
		{
			return arg == "custominstall" || arg == "/custominstall" || arg == "-custominstall";
		}

        private static bool CheckIfNeedsToInstall( string arg )
		{
			return arg.Equals( "CheckNeedsToInstall", StringComparison.InvariantCultureIgnoreCase ) ||
					 arg.Equals( "/CheckNeedsToInstall", StringComparison.InvariantCultureIgnoreCase ) ||
					 arg.Equals( "-CheckNeedsToInstall", StringComparison.InvariantCultureIgnoreCase );
		}
	}
}
