/*
 * Holds one database's identity, dates, status and lock flags, and keeps its version as text that
 * the Version property parses into a System.Version each time it is read.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    public class Database : IEntity
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string CreateDate { get; set; }
        public string VersionNumber { get; set; }

        public System.Version Version
        {
            get
            {
                System.Version version;
                // TryParse needs at least major and minor parts, so "3.2" gives 3.2 while "3", an
                // empty string or null all give null instead of throwing.
                if (System.Version.TryParse(VersionNumber, out version)) return version;
                return null;
            }
        }
        public string Status { get; set; }
        public bool DatabaseLock { get; set; }
        public bool IsSingleMode { get; set; }
    }
}
