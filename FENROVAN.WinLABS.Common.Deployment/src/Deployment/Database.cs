/*
 * Holds one database's details as read by the version query, and parses its VersionNumber text
 * into a Version so callers can compare database and script versions.
 */
using System;

namespace FENROVAN.Deployment
    {
    public class Database
        {
        public int Id { get; set; }
        public string Name { get; set; }
        public string CreateDate { get; set; }
        public string VersionNumber { get; set; }
        public string Status { get; set; }
        public bool DatabaseLock { get; set; }

        public Version Version
            {
            get
                {
                Version parsed;
                // TryParse needs two to four numeric parts, so "2.3.1" parses but "2", empty text
                // or null gives null.
                if (Version.TryParse(VersionNumber, out parsed))
                    {
                    return parsed;
                    }

                return null;
                }
            }
        }
    }
