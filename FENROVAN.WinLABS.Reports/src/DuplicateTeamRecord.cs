/*
 * Wraps a list of DuplicateRecord rows, and Records is null until a list is assigned.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reports
{
    public class DuplicateTeamRecord
    {
        public List<DuplicateRecord> Records { get; set; }
    }
}
