using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Games bowled for one series, with its frame range and start time.
    /// </summary>
    public class TrnGamesBowled : EntityBase
    {
        /// <summary>
        /// 
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public override long Id { get; set; }
        /// <summary>
        /// The average at the time of entry.  The average that the bowler signs on his Bowler’s Card
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short EnteringAverage { get; set; }
        /// <summary>
        /// The games bowled for the series
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short GamesBowled { get; set; }
        /// <summary>
        /// 
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short StartingFrame { get; set; }
        /// <summary>
        /// 
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short EndingFrame { get; set; }
        /// <summary>
        /// 
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public DateTime BowlingBegins { get; set; }
        /// <summary>
        /// 
        /// <para></para>
        /// <para>Filter: Not filterable</para>
        /// <para>Sort: No</para>
        /// <para>Key Description: No</para>
        /// </summary>
        public short SeriesScore { get; set; }
    }
}
