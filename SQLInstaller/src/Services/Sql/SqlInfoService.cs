/*
 * Detects from the local machine's registry whether any installed SQL Server database engine
 * instance has a version at or above a fixed threshold. GetInstanceNames reads the instance list,
 * GetVersion reads each instance's CurrentVersion value, and HasSQlServer2012OrBetter stops at the
 * first instance that meets the threshold.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace SQLInstaller.Services.Sql
{
    public class SqlInfoService
    {
        
        public static bool HasSQlServer2012OrBetter()
        {
            var version = new Version("11.0.2100.60");
            var instanceNames = GetInstanceNames();
            if (instanceNames.Count == 0)
            {
                return false;
            }
            foreach (var instanceName in instanceNames)
            {
                var v = GetVersion(instanceName);
                if (v >= version)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects the data of each value under the Instance Names\SQL key, not the value names;
        /// these data strings are what GetVersion uses as subkey names. If the key is absent, the
        /// list is empty.
        /// </summary>
        private static List<string> GetInstanceNames()
        {
            var result = new List<string>();

            RegistryKey root = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", false);

            if (root != null)
            {
                string[] names = root.GetValueNames();
                foreach (string name in names)
                {
                    object val = root.GetValue(name);
                    if (val != null)
                    {
                        result.Add(val.ToString());
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// A missing key or value yields new Version(), which is 0.0 and so below the threshold; a
        /// CurrentVersion string that isn't a valid version makes the Version constructor throw.
        /// </summary>
        private static Version GetVersion(string instanceName)
        {
            
            string path = $@"SOFTWARE\Microsoft\Microsoft SQL Server\{instanceName}";

            var root = Registry.LocalMachine.OpenSubKey(path, false);
            if (root != null)
            {
                RegistryKey keys = root.OpenSubKey(@"MSSQLSERVER\CurrentVersion");
                if (keys != null)
                {
                    var val = keys.GetValue("CurrentVersion");
                    if (val != null)
                    {
                        return new Version(val.ToString());
                    }
                }
            }
            return new Version();
        }
    }
}
