/*
 * Returns the version of the entry assembly, or of the executing assembly when no managed entry
 * assembly exists.
 */
using System;
using System.Reflection;

namespace FENROVAN.WinLABS.Common
{
    public class AssemblyUtility
    {
        public static Version GetEntryAssemblyVersion()
        {
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

            return assembly.GetName().Version;
        }
    }
}
