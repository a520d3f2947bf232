/*
 * Pairs a bowling year with a season name.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    public class LeagueBowlingYearAndSeason
    {
        public Int16 BowlingYear { get; set; }
        public string Season { get; set; }
        
    }
}
